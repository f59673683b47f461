/*
 * Sends clan requests to the server, each built from serialized fields set in the inspector. Every
 * method marked StubEditorMethod sends one request through SendGeneralRequest, and its reply
 * handler ignores the reply and only calls OnGeneralReply for that reply type. CreateClan is the
 * exception: it first passes the clan creation price to the shop's resource check and sends the
 * request only from that check's callback, using the price id it gets. When the game starts, the
 * manager also listens for PlayerInfo and MyProfileReply responses, but both reach an empty
 * OnGeneralInfo.
 */
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto;
using ClanRole = Assets.Code.Model.Proto.ClanRole;
using ClanType = Assets.Code.Model.Proto.ClanType;
using Dallato;
using UnityEngine;

namespace Assets.Code.Managers.Clan
{
    public class TestClanManager : AbstractRequestGameManager
    {
        [SerializeField, Header("crete clan params")] private string clanName;
        [SerializeField] private string clanDescription;
        [SerializeField] private ClanType clanType;
        /// <summary>
        /// EditClan copies badge, location and required trophies only when they are above zero, so
        /// the -1 default leaves them unassigned on the edit request, while CreateClan sends -1 as
        /// it is.
        /// </summary>
        [SerializeField] private int clanBadge = -1;
        [SerializeField] private int clanLocation = -1;
        [SerializeField] private int requiredTrophies = -1;
        [Header("Find clan")] public string clanNameToFind;
        [SerializeField, Header("join clan params")] private int clanId;
        [SerializeField, Header("change member role")] private string playerPortalId;
        [SerializeField] private ClanRole newRole;
        [SerializeField, Header("demote leader")] private ClanRole demoteLeaderNewRole;
        [SerializeField, Header("Hook chest")] private uint hooksToAdd;
        [SerializeField, Header("kick player")] private string kickPlayerPortalId;
        [SerializeField, Header("applications")] private int applyClanId;
        [SerializeField] private string applyToClanMessage;
        [SerializeField] private int applicationId;
        [SerializeField] private bool accept;

        [StubEditorMethod]
        public void GetClan()
        {
            SendGeneralRequest(new GetMyClanInfoRequest(), (GetMyClanInfoReply r) => { OnGeneralReply<GetMyClanInfoReply>(); });
        }

        [StubEditorMethod]
        public void FindClan()
        {
            SendGeneralRequest(new SearchForClanRequest { name = clanNameToFind }, (SearchForClanReply r) => { OnGeneralReply<SearchForClanReply>(); });
        }

        [StubEditorMethod]
        public void CreateClan()
        {
            // The request is sent only from inside this callback, and priceId comes from the price
            // object the callback receives.
            Game.ShopManager.CheckResources(LiveContent.ClanSettings.CreatePrice, price =>
            {
                SendGeneralRequest(new CreateClanRequest { name = clanName, description = clanDescription, badge = clanBadge, location = clanLocation, requiredTrophiesAmount = requiredTrophies, type = clanType, priceId = price.Id }, (CreateClanReply r) => { OnGeneralReply<CreateClanReply>(); });
            }, ShopEnterModel.FromResourceDeficiency.ToCreateClan);
        }

        [StubEditorMethod]
        public void GetClanEvents()
        {
            SendGeneralRequest(new ClanEventsRequest { }, (ClanEventsReply r) => { OnGeneralReply<ClanEventsReply>(); });
        }

        [StubEditorMethod]
        public void JoinClan()
        {
            SendGeneralRequest(new JoinClanRequest { clanId = clanId }, (JoinClanReply r) => { OnGeneralReply<JoinClanReply>(); });
        }

        [StubEditorMethod]
        public void LeaveClan()
        {
            SendGeneralRequest(new LeaveClanRequest { }, (LeaveClanReply r) => { OnGeneralReply<LeaveClanReply>(); });
        }

        [StubEditorMethod]
        public void ChangeRole()
        {
            SendGeneralRequest(new ChangeClanMemberRoleRequest { id = playerPortalId, newRole = newRole }, (ChangeClanMemberRoleReply r) => { OnGeneralReply<ChangeClanMemberRoleReply>(); });
        }

        [StubEditorMethod]
        public void DemoteLeader()
        {
            SendGeneralRequest(new DemoteLeaderRequest { newRole = demoteLeaderNewRole }, (DemoteLeaderReply r) => { OnGeneralReply<DemoteLeaderReply>(); });
        }

        [StubEditorMethod]
        public void EditClan()
        {
            // Only the fields that were filled in are assigned; for example, with clanBadge -1 and
            // clanLocation 3, the request gets a location but no badge.
            var request = new EditClanRequest();
            if (!string.IsNullOrEmpty(clanDescription))
            {
                request.description = clanDescription;
            }

            if (clanBadge > 0)
            {
                request.badge = clanBadge;
            }

            if (clanLocation > 0)
            {
                request.location = clanLocation;
            }

            if (requiredTrophies > 0)
            {
                request.requiredTrophiesAmount = requiredTrophies;
            }

            // The enum's zero value counts as not set, so EditClan cannot change the clan type to
            // that value.
            if (clanType != default(ClanType))
            {
                request.type = clanType;
            }


            SendGeneralRequest(request, (EditClanReply r) => { OnGeneralReply<EditClanReply>(); });
        }

        [StubEditorMethod]
        public void AddExtraHooks()
        {
            // This request's reply is read as ClanChestInfo rather than as a dedicated reply type.
            SendGeneralRequest(new AddHooksToChest() { amount = hooksToAdd }, (ClanChestInfo r) => { OnGeneralReply<ClanChestInfo>(); });
        }

        [StubEditorMethod]
        public void ClaimChest()
        {
            SendGeneralRequest(new OpenClanChestRequest { }, (OpenClanChestReply r) => { OnGeneralReply<OpenClanChestReply>(); });
        }

        [StubEditorMethod]
        public void KickPlayer()
        {
            SendGeneralRequest(new KickClanMemberRequest { id = kickPlayerPortalId }, (KickClanMemberReply r) => { OnGeneralReply<KickClanMemberReply>(); });
        }

        [StubEditorMethod]
        public void ApplyToClan()
        {
            SendGeneralRequest(new ApplyToClanRequest { clanId = applyClanId, message = applyToClanMessage }, (ApplyToClanReply r) => { OnGeneralReply<ApplyToClanReply>(); });
        }

        [StubEditorMethod]
        public void GetApplications()
        {
            SendGeneralRequest(new GetClanApplicationsRequest { }, (GetClanApplicationsReply r) => { OnGeneralReply<GetClanApplicationsReply>(); });
        }

        [StubEditorMethod]
        public void ConsiderApplication()
        {
            SendGeneralRequest(new ConsiderApplicationRequest { id = applicationId, accepted = accept }, (ConsiderApplicationReply r) => { OnGeneralReply<ConsiderApplicationReply>(); });
        }


        public override void OnGameStarted()
        {
            base.OnGameStarted();

            // Two listeners are registered, one for PlayerInfo and one for MyProfileReply, and the
            // overload of OnPlayerInfo is chosen by parameter type; the profile version unwraps
            // playerInfo and forwards it.
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<MyProfileReply>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
        }

        private void OnPlayerInfo(MyProfileReply obj)
        {
            OnPlayerInfo(obj.playerInfo);
        }


        private void OnPlayerInfo(PlayerInfo playerInfo)
        {
            // A PlayerInfo without generalInfo is skipped.
            if (playerInfo.generalInfo != null)
            {
                OnGeneralInfo(playerInfo.generalInfo);
            }
        }

        /// <summary>
        /// Empty, so clan-related player info is received and then discarded.
        /// </summary>
        private void OnGeneralInfo(PlayerGeneralInfo generalInfo)
        {
        }


        /// <summary>
        /// Unlike FindClan, this takes the name as an argument rather than from the clanNameToFind
        /// field, and it routes the reply to OnReply, which logs it.
        /// </summary>
        internal void SendSearchForClan(string clanName)
        {
            SendGeneralRequest<SearchForClanRequest, SearchForClanReply>(new SearchForClanRequest { name = clanName }, OnReply);
        }

        private void OnReply(SearchForClanReply obj)
        {
            // Each found clan's name is written to the Unity log before the general reply
            // handling.
            foreach (ClanInfo clan in obj.clans)
            {
                Debug.Log(clan.name);
            }

            OnGeneralReply<SearchForClanReply>();
        }
    }
}
