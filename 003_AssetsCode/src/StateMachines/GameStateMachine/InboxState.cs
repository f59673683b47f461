/*
 * Backs the inbox window. When the window is set up, it reports the inbox as opened and fetches
 * clan invitations, then fills the window from both replies. Accept, ignore and go-to-clan events
 * from the window are routed through the dispatcher. Accepting or ignoring sends a
 * consider-invitation request and rebuilds the invitation list from the reply, and an accept that
 * comes back Done also opens the clan window.
 */
using System.Linq;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Utils;
using Lockit = Assets.Code.Utils.Lockit;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class InboxState : WindowState<InboxState, InboxWindow>
    {
        private const string INVITE_TO_CLAN_MESSAGE = "clanInvitationMessage";

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            // The inbox-opened reply supplies messages and the invitation reply supplies
            // invitations; each reply fills its own part of the window.
            Game.ConnectionManager.SendDataAndRegister<InboxOpenedRequest, InboxOpenedReply>(new InboxOpenedRequest(), OnInboxMessageReply);
            Game.PlayerManager.GetClanInvitations(OnClanInvitationsReply);
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<ClanInvitationModel>(window.accept, OnAccept);
            Dispatcher.RegisterEvent<ClanInvitationModel>(window.ignore, OnIgnore);
            // Going to a clan changes the state and hands the invitation's clan model to the
            // detail window's Setup.
            Dispatcher.RegisterEvent<ClanInvitationModel>(window.goToClan, (model) => { ChangeState<ClanDetailWindowState>().Setup(model.ClanModel); });
        }

        private void OnIgnore(ClanInvitationModel model)
        {
            Game.PlayerManager.ConsiderClanInvitation(new ConsiderInvitationRequest
            {
                clanId = model.ClanId,
                accepted = false,
                invitingPlayerId = model.InvitingPlayerId
            }, reply => SetupInvitations(reply.invitations));
        }

        private void OnAccept(ClanInvitationModel model)
        {
            Game.PlayerManager.ConsiderClanInvitation(new ConsiderInvitationRequest
            {
                clanId = model.ClanId,
                accepted = true,
                invitingPlayerId = model.InvitingPlayerId
            }, reply =>
            {
                SetupInvitations(reply.invitations);
                // The list is refreshed from the reply whatever the status; only a Done status
                // then opens the clan window.
                if (reply.status == ConsiderInvitationReply.Status.Done)
                {
                    ClanWindowState.Open();
                }
            });
        }

        private void SetupInvitations(System.Collections.Generic.IEnumerable<ClanInvitationInfo> invitationsInfos)
        {
            // With no window, the rebuild is skipped, so a reply that arrives without a window
            // changes nothing.
            if (window != null)
            {
                // Each invitation model gets a new ClanModel built from the invite's clan info and
                // the current player's profile and backpack. It also gets the inviter's profile,
                // whether the player is already in a clan, and the localized message.
                var invitations =
                    invitationsInfos.Select(
                        i =>
                            new ClanInvitationModel(i, new ClanModel(i.clanInfo, Content, Game.PlayerManager.Player.Profile, Game.PlayerManager.Player.Backpack),
                                                    new PlayerProfileModel(i.invitingPlayerInfo), Game.PlayerManager.Player.Profile.IsInClan, GetInvitationMessage(i))).ToList();
                window.SetupInvitations(invitations);
            }
        }

        private static string GetInvitationMessage(ClanInvitationInfo info)
        {
            // Fills the {PLAYER} and {CLAN} placeholders in the localized template with the
            // inviter's name and the clan's name.
            return Lockit.GetLockit(INVITE_TO_CLAN_MESSAGE).Replace("{PLAYER}", info.invitingPlayerInfo.name).Replace("{CLAN}", info.clanInfo.overallInfo.name);
        }

        private void OnClanInvitationsReply(GetClanInvitationsReply reply)
        {
            // Only an OK status fills the list; any other status leaves the window's invitations
            // as they were.
            if (reply.status == GetClanInvitationsReply.Status.OK)
            {
                SetupInvitations(reply.invitations);
            }
        }

        private void OnInboxMessageReply(InboxOpenedReply reply)
        {
            window.AddMessages(reply.messagesToShow.Select(LiveContent.GetInboxMessage));
        }
    }
}
