using System;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The clan screen: wall, members, board, applications and chest for a member; search and
    /// founding for a player without a clan. Requests go to the clan manager, choices and details
    /// open on top of it, and the window is rebuilt whenever the player's clan changes. The server
    /// is told how long the screen stayed open.
    /// </summary>
    public class ClanWindowState : AdvancedWindowState<ClanWindowState, ClanWindow, ClanWindow.Model>
    {
        private DateTime openedAt;

        /// <summary>
        /// Refreshes the clan first, so the screen opens on current data.
        /// </summary>
        public static void Open()
        {
            var game = Game.Instance;
            game.ClanManager.Refresh(() => game.GameStateMachine.AddState<ClanWindowState>());
        }

        protected override ClanWindow.Model ConvertStateModelToWindowModel()
        {
            return new ClanWindow.Model
            {
                myClanModel = Game.ClanManager.MyClanModel,
                settings = LiveContent.ClanSettings,
                applicationAmountCounter = Game.ClanManager.WaitingApplicationCounter,
                clanEventToShow = Game.ClanEventManager.EventToShowInClanWindow,
                mainClanEvent = Game.ClanEventManager.MainEvent
            };
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            openedAt = DateTime.UtcNow;
            Game.ClanManager.NotifyClanWindowOpen();
        }

        /// <summary>
        /// The search tab loads its clans once the window's events reach this state, after the
        /// search panel of a window opened in this frame has started (its Start empties the list).
        /// </summary>
        protected override void OnResumeState()
        {
            base.OnResumeState();
            Invoke("AttachInitSearchTab", 0f);
        }

        private void AttachInitSearchTab()
        {
            window.AttachInitSearchTab();
        }

        protected override void OnStopState()
        {
            Game.ClanManager.NotifyClanWindowClosed((int)(DateTime.UtcNow - openedAt).TotalSeconds);
            base.OnStopState();
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();

            // Also while a window on top (a clan's details) joins or leaves a clan; a new clan is
            // shown once its whole state (its chest, wall and board) is fetched.
            LifetimeDispatcher.RegisterEvent<ClanModel>(Game.ClanManager.myClanChanged, _ => Game.ClanManager.Refresh(SetupWindow));
            LifetimeDispatcher.RegisterEvent(Game.ClanManager.stateChanged, SetupWindow);

            Dispatcher.RegisterEvent<long, bool>(window.info, (clanId, _) =>
                Game.ClanManager.GetClanInfo(clanId, clan => ChangeState<ClanDetailWindowState>().Setup(clan)));
            Dispatcher.RegisterEvent<ClanModel>(window.detailsClicked, clan => ChangeState<ClanDetailWindowState>().Setup(clan));
            Dispatcher.RegisterEvent<ClanCardRequestWallMessage>(window.donate, request =>
                Game.ClanManager.Donate(request.RequestId, reply => window.ShowDonationReward(request.RequestId, reply.Reward)));
            Dispatcher.RegisterEvent(window.requestDonation, () =>
                ChangeState<SelectcardToRequestWindowState>().RegisterForResult<LureModel>(lure => Game.ClanManager.RequestDonation(lure.Id)));
            Dispatcher.RegisterEvent<string>(window.sendChat, Game.ClanManager.SendChatMessage);
            Dispatcher.RegisterEvent<ClanWallMessage>(window.liked, message => Game.ClanManager.LikeWallMessage(message.Id));

            Dispatcher.RegisterEvent<CountryContentModel>(window.chooseCountryClicked, country =>
                ChangeState<ChooseCountryWindowState>().Setup(country).Setup(false).RegisterForResult<CountryContentModel>(window.SetupCountry));
            Dispatcher.RegisterEvent<ClanAvatarContentModel>(window.chooseAvatarClicked, avatar =>
                ChangeState<ChooseClanAvatarWindowState>().Setup(avatar).RegisterForResult<ClanAvatarContentModel>(window.SetupAvatar));
            Dispatcher.RegisterEvent<CreateClanModel>(window.createClan, model =>
                Game.ClanManager.CreateClan(model, clan => ChangeState<ClanCreatedWindowState>().Setup(clan)));

            Dispatcher.RegisterEvent(window.initClansRequired, () => Game.ClanManager.GetInitClanListForPlayerRequest(window.SetupSearchResult));
            Dispatcher.RegisterEvent<SearchClanRequestModel>(window.search, model => Game.ClanManager.Search(model, window.SetupSearchResult));
            Dispatcher.RegisterEvent<SearchClanRequestModel>(window.advancedSearch, OnAdvancedSearch);

            Dispatcher.RegisterEvent<ClanApplicationModel, bool>(window.applicationReply, (application, accept) =>
                Game.ClanManager.ConsiderApplication(application.Id, accept));

            Dispatcher.RegisterEvent(window.clanLeave, OnLeaveClicked);
            Dispatcher.RegisterEvent(window.clanSettings, () => ChangeState<EditClanWindowState>().Setup(Game.ClanManager.MyClanModel));
            Dispatcher.RegisterEvent<ClanMemberModel>(window.clanPromote, member => Game.ClanManager.ChangeRole(member.Profile.Id, member.Role.GetHigherRole()));
            Dispatcher.RegisterEvent<ClanMemberModel>(window.clanDemote, member => Game.ClanManager.ChangeRole(member.Profile.Id, member.Role.GetLowerRole()));
            Dispatcher.RegisterEvent<ClanMemberModel>(window.clanDiscard, member => Game.ClanManager.Discard(member.Profile.Id));
            Dispatcher.RegisterEvent<ClanMemberModel>(window.clanOpenMemberProfile, member => OnOpenPlayerProfile(member.Profile.Id));
            Dispatcher.RegisterEvent(window.clanOpenChest, () => Game.ClanManager.OpenChest(reward => Game.RewardManager.ShowAndClaim(reward)));

            Dispatcher.RegisterEvent<ClanBoardMessageModel>(window.claimWriteOnBoard, OnWriteOnBoard);
            Dispatcher.RegisterEvent<ClanBoardMessageModel>(window.deleteBoardMessage, OnDeleteBoardMessage);
            Dispatcher.RegisterEvent<ClanEventModel>(window.clanEventClicked, clanEvent => ChangeState<ClanEventWindowState>().Setup(clanEvent));
            Dispatcher.RegisterEvent(window.showClanEvent, () => ChangeState<ClanEventWindowState>().Setup(Game.ClanEventManager.MainEvent));
        }

        private void OnAdvancedSearch(SearchClanRequestModel model)
        {
            var state = ChangeState<ClanAdvancedSearchWindowState>().Setup(model, LiveContent.ClanSettings);
            // The edited search, or the original one when the window was closed, is searched for.
            state.closed += searchModel =>
            {
                window.SetupAdvancedSearch(searchModel);
                Game.ClanManager.Search(searchModel, window.SetupSearchResult);
            };
        }

        private void OnLeaveClicked()
        {
            var state = ChangeState<QuitClanWindowState>();
            state.Setup(Game.ClanManager.MyClanModel);
            state.onConfirm += () =>
            {
                Game.ClanManager.LeaveClan(() => Game.GameStateMachine.BackToMainscreen(true));
            };
        }

        private void OnWriteOnBoard(ClanBoardMessageModel message)
        {
            Game.ClanManager.SendBoardMessage(message, sent =>
            {
                if (sent)
                {
                    window.WriteBoardMessage(message);
                }
                else
                {
                    window.OnBoardMessageSendFailed();
                }
            });
        }

        /// <summary>
        /// Deleting asks first; only a yes sends the request.
        /// </summary>
        private void OnDeleteBoardMessage(ClanBoardMessageModel message)
        {
            ChangeState<ClanBoardMessageConfirmWindowState>().RegisterForResult<bool>(true, () =>
                Game.ClanManager.DeleteBoardMessage(message.Id, deleted =>
                {
                    if (deleted)
                    {
                        window.OnBoardMessageDeleted();
                    }
                }));
        }
    }
}
