/*
 * Keeps the local player's identity, profile model and notification counts, and drives player
 * initialisation after login. OnLoginReply only stores the reply; ApplyLoginReply then takes the
 * id and number, requests the profile and raises login. The profile reply is kept, and once
 * OnGameModelAvailable has run, InitPlayer is started through ThreadUtils.Run, so the two may
 * arrive in either order. InitPlayer sets a flag that the next Update turns into IsInitialized and
 * the initialized event. Other players' profiles are built into separate models and shown through
 * ProfileState.
 */
using Assets.Code.Model.Content;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Managers.Player
{
    public class PlayerManager : AbstractRequestGameManager
    {
        /// <summary>
        /// The local player's model; its refresh requests go out as RefreshRequest messages.
        /// </summary>
        private PlayerModel player;

        private string playerId;
        private int playerNumber;
        private bool isNameChangePossible;
        private string facebookUserId;
        private LoginReply loginReply;

        private MyProfileReply myProfileReply;
        private bool gameModelAvailable;
        /// <summary>
        /// Set by InitPlayer and consumed by Update, which raises initialized there rather than
        /// inside InitPlayer.
        /// </summary>
        private bool playerInitialized;

        public event Action<string, LoginReply> login;
        public event Action<ChangeNameMessage> changeName;
        /// <summary>
        /// Subscribers to initialized and initData are dropped after the first time each fires.
        /// </summary>
        public event Action initialized;
        public event Action<MyProfileReply> initData;
        public event Action<String> leagueChangedEvent;

        public override void OnCreated()
        {
            base.OnCreated();
            player = new PlayerModel();
            player.requestRefresh += SendPing;
            unreadInboxMessagesNotification = new SimpleAmountNotification(0);
            newClanInvitesNotification = new SimpleAmountNotification(0);
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            // Player info and name-change possibility messages are hooked through ResponseListener
            // with this manager and the connection manager.
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfoReply, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<NameChangePossibilityUpdate>.ResponseAfterPlayerInit(OnNameChangePossibilityUpdate, Game.PlayerManager, Game.ConnectionManager);

            Game.FisheryManager.lastUnlockedFisheryUpdatedEvent += OnLastUnlockedFisheryChanged;
        }

        public override void OnGameModelAvailable()
        {
            base.OnGameModelAvailable();
            gameModelAvailable = true;

            // A profile that arrived before the game model is replayed now.
            if (myProfileReply != null)
            {
                OnMyProfileReply(myProfileReply);
            }
        }

        void Update()
        {
            if (playerInitialized)
            {
                // Cleared first, so each completed InitPlayer raises the event at most once.
                playerInitialized = false;
                IsInitialized = true;

                if (initialized != null)
                {
                    initialized();
                    initialized = null;
                }
            }
        }

        public void ChangeName(string name, Action onOk, Action onFail)
        {
            SendGeneralRequest<NameChangeRequest, NameChangeReply>(new NameChangeRequest { newName = name }, OnNameChangeReply, onOk, onFail);
        }

        public void OnLoginReply(LoginReply loginReply)
        {
            // Only stored; nothing is applied until ApplyLoginReply.
            this.loginReply = loginReply;
        }

        /// <summary>
        /// Needs OnLoginReply first; the profile request is queued before login subscribers are
        /// told.
        /// </summary>
        public void ApplyLoginReply()
        {
            playerId = loginReply.playerId;
            playerNumber = loginReply.playerNumber;

            RequestMyProfile();
            SignalLogin();
        }

        private SimpleAmountNotification unreadInboxMessagesNotification;
        public SimpleAmountNotification UnreadInboxMessagesNotification { get { return unreadInboxMessagesNotification; } }

        private SimpleAmountNotification newClanInvitesNotification;
        public SimpleAmountNotification NewClanInvitesNotification { get { return newClanInvitesNotification; } }
        
        public bool IsNameChangePossible
        {
            get { return isNameChangePossible; }
        }

        public PlayerModel Player
        {
            get { return player; }
        }

        public string PlayerId
        {
            get { return playerId; }
        }

        public int PlayerNumber
        {
            get { return playerNumber; }
        }

        public string FacebookUserId
        {
            get { return facebookUserId; }
        }

        public bool IsConnectedWithFacebook
        {
            // An empty id counts as not connected, the same as null.
            get { return !string.IsNullOrEmpty(facebookUserId); }
        }

        public bool IsInitialized { get; internal set; }

        public override void SetupWithContentModel()
        {
            base.SetupWithContentModel();

            player.Setup();
        }

        void OnLastUnlockedFisheryChanged(FisheryModel lastFishery)
        {
            player.Backpack.SetupLastFishery(lastFishery);
        }

        void OnLeagueChanged(string leagueId)
        {
            player.Backpack.SetupLeague(LiveContent.GetLeague(leagueId));
        }

        private void RequestMyProfile()
        {
            Game.ConnectionManager.SendDataAndRegister<MyProfileRequest, MyProfileReply>(new MyProfileRequest(), OnMyProfileReply);
        }

        private void OnMyProfileReply(MyProfileReply myProfileReply)
        {
            this.myProfileReply = myProfileReply;

            // Counts update even before the game model exists; only player initialisation waits
            // for it.
            unreadInboxMessagesNotification.Value = (int)myProfileReply.unreadInboxMessagesCount;
            newClanInvitesNotification.Value = (int)myProfileReply.waitingInvitationCount;

            if (!gameModelAvailable)
            {
                return;
            }

            // The outcome surfaces in Update through playerInitialized.
            ThreadUtils.Run(delegate { InitPlayer(myProfileReply); });
        }

        void InitPlayer(MyProfileReply playerInfoReply)
        {
            // An exception is logged and leaves playerInitialized false, so Update raises nothing
            // for this attempt.
            try
            {
                OnPlayerInfoReply(playerInfoReply.playerInfo);

                if (initData != null) {
                    initData(playerInfoReply);
                    initData = null;
                }

                playerInitialized = true;
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        }

        private void OnPlayerInfoReply(PlayerInfo playerInfoReply)
        {
            // Uses the locally known last unlocked fishery id.
            player.Update(playerInfoReply, Game.FisheryManager.LastUnlockedFisheryId);

            if (playerInfoReply.generalInfo != null)
            {
                // The Facebook id is overwritten only when marked specified, so a reply without it
                // keeps the previous id.
                if (playerInfoReply.generalInfo.facebookUserIdSpecified)
                {
                    facebookUserId = playerInfoReply.generalInfo.facebookUserId;
                }

                // The backpack's league is set up before leagueChangedEvent subscribers hear the
                // new id.
                OnLeagueChanged(playerInfoReply.generalInfo.leagueId);

                if (leagueChangedEvent != null)
                {
                    leagueChangedEvent(playerInfoReply.generalInfo.leagueId);
                }
            }
        }

        void OnNameChangePossibilityUpdate(NameChangePossibilityUpdate update)
        {
            isNameChangePossible = update.changePossible;
            // A forced change raises changeName with the minimum and maximum name length from live
            // settings and the current name; an unforced update only changes IsNameChangePossible.
            if (update.changeForced && changeName != null)
            {
                changeName(
                    new ChangeNameMessage(
                        LiveContent.Settings.MinPlayerNameLength,
                        LiveContent.Settings.MaxPlayerNameLength,
                        Game.PlayerManager.Player.Profile.Name
                    )
                );
            }
        }

        private void OnNameChangeReply(NameChangeReply nameChangeReply)
        {
            OnGeneralReply<NameChangeReply>(nameChangeReply.result);
        }

        protected override void OnDestroy()
        {
            // The player model is created in OnCreated; the null check covers destruction before
            // that.
            if (player != null)
            {
                player.Dispose();
            }

            login = null;
            base.OnDestroy();
        }

        void SignalLogin()
        {
            if (login != null)
            {
                login(playerId, loginReply);
            }
        }

        internal void OpenPlayerProfile(string playerId)
        {
            if (playerId == null)
            {
                Debug.LogError("Trying to open player profile with null id");
            }

            SendGeneralRequest<PlayerProfileRequest, PlayerProfileReply>(
                new PlayerProfileRequest { id = playerId }, OnPlayerProfileReply
            );
        }

        private void OnPlayerProfileReply(PlayerProfileReply reply)
        {
            // A separate model for the viewed profile, apart from the local player.
            PlayerModel playerModel = new PlayerModel();
            playerModel.Setup();
            playerModel.requestRefresh += SendPing;

            VisibleFishModel visibleFish = Game.FisheryManager.VisibleFish;
            // Uses the viewed profile's own last unlocked fishery, not the local one.
            playerModel.Update(reply.profile, reply.profile.lastUnlockedFishery);

            List<FisheryModel> fisheries = new List<FisheryModel>();

            foreach (var protoFishery in reply.profile.fisheries)
            {
                FisheryContentModel contentModel = LiveContent.GetFishery(protoFishery.fisheryId);

                ExtendedGearInFisheryModel extendedGear = new ExtendedGearInFisheryModel(
                    LiveContent.GetExtendedGear(protoFishery.extendedGearInfo.gearId),
                    playerModel.Profile.Level
                );
                extendedGear.Update(protoFishery.extendedGearInfo);

                FisheryModel fishery = new FisheryModel(contentModel, extendedGear, visibleFish, playerModel);
                fishery.Update(protoFishery, visibleFish, playerModel.Backpack);

                fisheries.Add(fishery);
            }

            // Sorted by ascending Index, e.g. fisheries with indexes 3, 1, 2 end up as 1, 2, 3.
            fisheries.Sort((FisheryModel f1, FisheryModel f2) => { return f1.Index.CompareTo(f2.Index); });

            FisheryManager.UpdateLastFishery(fisheries, reply.profile.lastUnlockedFishery);

            // The state is added with the built player and fisheries before OnGeneralReply
            // receives the reply result.
            Game.GameStateMachine.AddState<ProfileState>().Setup(new ProfileState.Model()
            {
                PlayerModel = playerModel,
                FisheriesModel = fisheries
            });

            OnGeneralReply<PlayerProfileReply>(reply.result);
        }

        internal void AddResource(ResourceType arg1, int arg2)
        {
            // In the default unchecked context a negative arg2 wraps when cast to uint, e.g. -1
            // becomes 4294967295.
            Game.ConnectionManager.SendData(new AddResourceRequest() { resourceType = arg1, amount = (uint)arg2 });
        }

        void SendPing()
        {
            // Queued with no reply handler.
            Game.ConnectionManager.SendData(new RefreshRequest());
        }

        public void GetClanInvitations(Action<GetClanInvitationsReply> onReply)
        {
            SendGeneralRequest<GetClanInvitationsRequest, GetClanInvitationsReply>(new GetClanInvitationsRequest(), (GetClanInvitationsReply x) =>
            {
                // The caller's callback runs before OnGeneralReply.
                onReply(x);
                OnGeneralReply<GetClanInvitationsReply>();
            });
        }

        public void ConsiderClanInvitation(ConsiderInvitationRequest request, Action<ConsiderInvitationReply> onReply)
        {
            SendGeneralRequest<ConsiderInvitationRequest, ConsiderInvitationReply>(request, (ConsiderInvitationReply x) =>
            {
                onReply(x);
                OnGeneralReply<ConsiderInvitationReply>();
            });
        }
    }
}
