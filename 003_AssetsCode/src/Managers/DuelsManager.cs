/*
 * Drives the client side of a duel from matchmaking to result, plus duel rankings, timed boosters
 * and duel chat. Public calls such as StartMatching, ChooseFish and GiveUp send requests, and the
 * server messages registered in OnGameStarted move the manager through Idle, MatchingStarted and
 * DuelStarted. Each state change goes through SetInnerState, which restarts a coroutine that sends
 * refresh pings until the state is Idle again. The handlers share initModel, built when fish
 * choice begins, and model, built when the duel starts and filled in when it ends. After a login,
 * or a finish that arrives with no model, reconnectState records where the duel stood until a
 * caller calls NotiftyReconnectProcessed.
 */
using Assets.Code.Enums;
using Assets.Code.Managers.Network;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.StaticDebug;
using Assets.Code.Utils;
using Dallato;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class DuelsManager : AbstractRequestGameManager
    {
        /// <summary>
        /// Seconds between refresh pings while matching or dueling, and always the interval used
        /// during the tutorial.
        /// </summary>
        [SerializeField]
        private float intervalBetweenPings = 5f;
        /// <summary>
        /// Shorter wait used outside the tutorial when model is null, or when an in-progress duel
        /// ends within one normal interval.
        /// </summary>
        [SerializeField]
        private float intervalBetweenPingsOnFinish = 0.5f;
        public OrderedDelegate matchStarted = new OrderedDelegate();
        public OrderedDelegate kickout = new OrderedDelegate();
        public OrderedDelegate matchCanceled = new OrderedDelegate();
        /// <summary>
        /// StartMatching clears both the listeners and the stored value of this delegate, so
        /// nothing from an earlier match remains.
        /// </summary>
        public OrderedDelegate fishChooseStarted = new OrderedDelegate().WithMode(OrderedDelegateMode.SavedStateAndClear);
        public OrderedDelegate<FishContentModel> fishSelected = new OrderedDelegate<FishContentModel>().WithMode(OrderedDelegateMode.SavedStateAndClear);
        public OrderedDelegate<EndOfDuelSeasonModel> endOfDuelSeasonMessageReceived = new OrderedDelegate<EndOfDuelSeasonModel>();
        /// <summary>
        /// OnDuelFinished clears this and fishSelected, but only after onDuelFinished listeners
        /// have run.
        /// </summary>
        public OrderedDelegate duelStarted = new OrderedDelegate().WithMode(OrderedDelegateMode.SavedState);
        public OrderedDelegate onDuelFinished = new OrderedDelegate();
        public OrderedDelegate tutorialEnterToDuel = new OrderedDelegate();
        /// <summary>
        /// Set on every StartMatching call; when true, a successful enter reply does not invoke
        /// matchStarted.
        /// </summary>
        private bool isTutorial;
        /// <summary>
        /// Changed through SetInnerState everywhere except Clear, which assigns it directly and
        /// leaves the ping coroutine as it is.
        /// </summary>
        private DuelsManager.InnerState innerState;
        private DuelInitModel initModel;
        private DuelModel model;
        /// <summary>
        /// Keeps at most one DuelRefreshRequest outstanding; reset by OnPingResponse and by Clear.
        /// </summary>
        private bool waitingForPingResponse;
        private Coroutine pingCoroutine;
        /// <summary>
        /// Tracks whether the looping end-of-duel ticking sound is playing, so Update starts and
        /// stops it once each.
        /// </summary>
        private bool ticking;
        /// <summary>
        /// Only one ranking request is tracked at a time; a second GetRanking before the reply
        /// replaces both this callback and duelRankingModel.
        /// </summary>
        private Action<DuelRankingModel> onRankingCallback;
        private DuelRankingModel duelRankingModel;
        private Action<FriendsRankingModel> onFriendsRankingCallback;
        /// <summary>
        /// Kept so the start-opening reply knows which booster to update, since the reply itself is
        /// not indexed.
        /// </summary>
        private int boosterToOpenIndex;
        /// <summary>
        /// Set by the after-login handlers, and by OnDuelFinished when no model exists; only
        /// NotiftyReconnectProcessed resets it to None.
        /// </summary>
        private DuelsManager.ReconnectState reconnectState;
        /// <summary>
        /// True if any one of three holds: the model is in progress, a duel main screen or summary
        /// state is on the state machine, or a reconnect is pending. After a finish the model is no
        /// longer in progress, but an open summary window keeps this true.
        /// </summary>
        public bool IsDuringDuel
        {
            get
            {
                if (model != null && model.State == DuelState.IN_PROGRESS)
                {
                    return true;
                }
                if (Game.GameStateMachine.HasState<DuelMainscreenState>() || Game.GameStateMachine.HasState<DuelSummaryWindowState>())
                {
                    return true;
                }
                if (reconnectState != DuelsManager.ReconnectState.None)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Every state change restarts the ping loop, so moving from MatchingStarted to DuelStarted
        /// also restarts the wait before the next ping.
        /// </summary>
        private void SetInnerState(DuelsManager.InnerState state)
        {
            innerState = state;
            UpdatePing();
        }
        public DuelInitModel InitModel
        {
            get
            {
                return initModel;
            }
        }
        public DuelModel Model
        {
            get
            {
                return model;
            }
        }
        /// <summary>
        /// Queue removal and both tutorial messages register directly on the connection manager.
        /// The rest go through ResponseListener with the player and connection managers.
        /// </summary>
        public override void OnGameStarted()
        {
            Game.ConnectionManager.Register<RemovedFromQueueMessage>(new Action<RemovedFromQueueMessage>(OnRemovedFromQueueMessage), false);
            Game.ConnectionManager.Register<TutorialDuelStartMessage>(new Action<TutorialDuelStartMessage>(OnTutorialDuelStartMessage), false);
            Game.ConnectionManager.Register<TutorialDuelChooseFishMessage>(new Action<TutorialDuelChooseFishMessage>(OnTutorialDuelChooseFishMessage), false);
            ResponseListener<DuelStartMessage>.ResponseAfterPlayerInit(new Action<DuelStartMessage>(OnDuelStarted), Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<DuelStatusMessage>.ResponseAfterPlayerInit(new Action<DuelStatusMessage>(OnDuelStatus), Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<ChosenDuelFishMessage>.ResponseAfterPlayerInit(new Action<ChosenDuelFishMessage>(OnSelectFishReply), Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<SelectDuelFishMessage>.ResponseAfterPlayerInit(new Action<SelectDuelFishMessage>(OnOpponentMessage), Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<OpponentFoundMessage>.ResponseAfterPlayerInit(new Action<OpponentFoundMessage>(OnOpponentFound), Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<EndOfDuelSeasonMessage>.ResponseAfterPlayerInit(delegate (EndOfDuelSeasonMessage msg)
            {
                endOfDuelSeasonMessageReceived.Invoke(new EndOfDuelSeasonModel(msg));
            }, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<DuelFinishedMessage>.ResponseAfterPlayerInit(new Action<DuelFinishedMessage>(OnDuelFinished), Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<AfterLoginDuelStatusMessage>.ResponseAfterPlayerInit(new Action<AfterLoginDuelStatusMessage>(OnAfterLoginDuelStatusMessage), Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<DuelInterruptMessage>.ResponseAfterPlayerInit(new Action<DuelInterruptMessage>(OnDuelInterruptMessage), Game.PlayerManager, Game.ConnectionManager);
        }
        /// <summary>
        /// Stops any running ping loop first, so at most one loop exists, and starts a new one
        /// unless the state is Idle.
        /// </summary>
        private void UpdatePing()
        {
            if (pingCoroutine != null)
            {
                base.StopCoroutine(pingCoroutine);
            }
            if (innerState != DuelsManager.InnerState.Idle)
            {
                pingCoroutine = base.StartCoroutine(StartPing());
            }
        }
        /// <summary>
        /// Loops until UpdatePing stops it. Each pass picks a wait, sleeps, then sends a refresh if
        /// no earlier one is outstanding. isMatched is true only once the state is DuelStarted.
        /// </summary>
        private IEnumerator StartPing()
        {
            while (true)
            {
                float time = intervalBetweenPings;
                if (!Game.TutorialManager.IsInTutorial)
                {
                    // Example: with the 5-second default, if the duel ends 3 seconds from now (3 <
                    // 5), the loop waits 0.5 seconds. A null model, as during matching and fish
                    // choice, also gives 0.5 seconds.
                    if (model == null || (model.State == DuelState.IN_PROGRESS && model.EndTimestamp - Timer.TimeFromStart < intervalBetweenPings))
                    {
                        time = intervalBetweenPingsOnFinish;
                    }
                }
                yield return new WaitForSeconds(time);
                // If the previous refresh has not been answered, this pass sends nothing instead
                // of queueing another request.
                if (!waitingForPingResponse)
                {
                    waitingForPingResponse = true;
                    DuelRefreshRequest duelRefreshRequest = new DuelRefreshRequest();
                    duelRefreshRequest.isMatched = (innerState == DuelsManager.InnerState.DuelStarted);
                    Game.ConnectionManager.SendDataAndRegister<DuelRefreshRequest, DuelRefreshReply>(duelRefreshRequest, new Action<DuelRefreshReply>(OnPingResponse));
                }
            }
        }
        private void OnPingResponse(DuelRefreshReply reply)
        {
            waitingForPingResponse = false;
        }
        public void StartMatching(Action onFailure = null)
        {
            StartMatching(null, onFailure);
        }
        public void StartMatching(string prefferedFishery, Action onFailure = null)
        {
            StartMatching(false, prefferedFishery, onFailure);
        }
        public void StartTutorialMatching(Action onFailure = null)
        {
            StartMatching(true, null, onFailure);
        }
        /// <summary>
        /// Drops the preferred fishery when live settings forbid it. The throbber shown here is
        /// hidden at the start of OnEnterToDuel. The failure callback is kept in a field until that
        /// reply arrives.
        /// </summary>
        private void StartMatching(bool tutorial, string prefferedFishery, Action onFailure)
        {
            if (!LiveContent.DuelSettings.AllowPrefferedFishery)
            {
                prefferedFishery = null;
            }
            isTutorial = tutorial;
            fishChooseStarted.ClearListeners();
            fishChooseStarted.ClearValue();
            onStartMatchingFailure = onFailure;
            Game.WindowManager.ShowThrobber(true);
            Game.ConnectionManager.SendDataAndRegister<EnterToDuelRequest, EnterToDuelReply>(new EnterToDuelRequest
            {
                preferredFisheryId = prefferedFishery
            }, new Action<EnterToDuelReply>(OnEnterToDuel));
        }
        /// <summary>
        /// The state changes, and matchCanceled fires, only if the server reply reports success.
        /// </summary>
        public void CancelMatching()
        {
            Game.ConnectionManager.SendDataAndRegister<ExitDuelRequest, ExitDuelReply>(new ExitDuelRequest(), new Action<ExitDuelReply>(OnExitDuelReply));
        }
        /// <summary>
        /// No reply is registered; confirmation arrives separately as a ChosenDuelFishMessage
        /// handled by OnSelectFishReply.
        /// </summary>
        public void ChooseFish(string fishId, uint slotId)
        {
            SelectDuelFishRequest selectDuelFishRequest = new SelectDuelFishRequest();
            selectDuelFishRequest.fishId = fishId;
            selectDuelFishRequest.fishSlotClicked = slotId;
            Game.ConnectionManager.SendData<SelectDuelFishRequest>(selectDuelFishRequest);
        }
        /// <summary>
        /// Sends the request without registering any reply handler.
        /// </summary>
        public void GiveUp()
        {
            Game.ConnectionManager.SendData<InstantLooseRequest>(new InstantLooseRequest());
        }
        /// <summary>
        /// Hides the throbber before any check. A reply that arrives when the state is no longer
        /// Idle, for example after a tutorial start or an after-login restore, is ignored. A
        /// failure runs the stored callback once and then drops it. Success wipes both models and
        /// enters MatchingStarted, which starts the ping loop.
        /// </summary>
        private void OnEnterToDuel(EnterToDuelReply reply)
        {
            Game.WindowManager.HideThrobber();
            if (innerState != DuelsManager.InnerState.Idle)
            {
                return;
            }
            if (!reply.result)
            {
                if (onStartMatchingFailure != null)
                {
                    onStartMatchingFailure();
                    onStartMatchingFailure = null;
                }
                return;
            }
            initModel = null;
            model = null;
            SetInnerState(DuelsManager.InnerState.MatchingStarted);
            if (!isTutorial)
            {
                matchStarted.Invoke();
            }
        }
        /// <summary>
        /// Confirms every found opponent right away, with no player prompt.
        /// </summary>
        private void OnOpponentFound(OpponentFoundMessage msg)
        {
            Game.ConnectionManager.SendData<ConfirmDuelRequest>(new ConfirmDuelRequest());
        }
        /// <summary>
        /// Going Idle stops the ping loop before kickout listeners run.
        /// </summary>
        private void OnRemovedFromQueueMessage(RemovedFromQueueMessage msg)
        {
            SetInnerState(DuelsManager.InnerState.Idle);
            kickout.Invoke();
        }
        private void OnExitDuelReply(ExitDuelReply reply)
        {
            if (reply.result)
            {
                SetInnerState(DuelsManager.InnerState.Idle);
                matchCanceled.Invoke();
            }
        }
        /// <summary>
        /// Entering DuelStarted here makes later pings report isMatched. initModel is set before
        /// fishChooseStarted fires, so listeners can read it.
        /// </summary>
        private void OnOpponentMessage(SelectDuelFishMessage message)
        {
            SetInnerState(DuelsManager.InnerState.DuelStarted);
            initModel = new DuelInitModel(message);
            fishChooseStarted.Invoke();
        }
        /// <summary>
        /// Relies on initModel having been set earlier by the opponent message, a restore or the
        /// tutorial; it is null right after a successful enter reply.
        /// </summary>
        private void OnSelectFishReply(ChosenDuelFishMessage reply)
        {
            FishContentModel fish = LiveContent.GetFish(reply.fishId);
            initModel.Update(fish);
            fishSelected.Invoke(fish);
        }
        /// <summary>
        /// Each fish id becomes its content model and then the backpack lure matching that fish's
        /// lure, keeping the order of msg.fishIds. duelStarted fires only after the fishery change
        /// and the lure equip have both completed.
        /// </summary>
        private void OnDuelStarted(DuelStartMessage msg)
        {
            StaticDebugCollector.NotifyDuelStart("normal");
            model = new DuelModel(msg, msg.fishIds.Select(new Func<string, FishContentModel>(LiveContent.GetFish)).Select(delegate (FishContentModel f)
            {
                return Game.PlayerManager.Player.Backpack.GetLure(f.Lure.Id);
            }).ToList<LureModel>(), initModel, Game.PlayerManager.Player.Profile);
            ChangeFisheryAndEquipInitialLure(new Action(duelStarted.Invoke));
        }
        /// <summary>
        /// Runs in sequence: the lure request is sent only after the fishery change reports
        /// completion.
        /// </summary>
        public void ChangeFisheryAndEquipInitialLure(Action onFinished)
        {
            ChangeFishery(delegate
            {
                EquipLure(onFinished);
            });
        }
        /// <summary>
        /// The failure callback OnFail has an empty body, so a failed change ends the chain without
        /// calling onFinished.
        /// </summary>
        private void ChangeFishery(Action onFinished)
        {
            Game.FisheryManager.ChangeFisheryAndDownloadAssets(model.FisheryModel.Id, onFinished, new Action(OnFail));
        }
        /// <summary>
        /// Runs every frame once live content is loaded. Example: with a threshold of 10 and
        /// LifeTime 9, ticking starts once. It stops when LifeTime reaches 0, the duel is no longer
        /// ongoing, or a summary window appears.
        /// </summary>
        private void Update()
        {
            if (!LiveContent.IsInitialized)
            {
                return;
            }
            if (IsDuringDuel && !ticking && model != null && model.LifeTime < LiveContent.Settings.TimeToTickBeforeDuelEnd && !Game.GameStateMachine.HasState<DuelSummaryWindowState>())
            {
                ticking = true;
                Game.SoundManager.PlaySoundEffect(SoundName.PVP_END_TICKING, true);
            }
            if (ticking && model != null && (!IsDuringDuel || model.LifeTime <= 0 || Game.GameStateMachine.HasState<DuelSummaryWindowState>()))
            {
                ticking = false;
                Game.SoundManager.StopSoundEffect(SoundName.PVP_END_TICKING);
            }
        }
        /// <summary>
        /// Uses the first lure unless there are exactly two, the first is neither available nor
        /// equipped, and the second is available or equipped. Example: first locked, second
        /// equipped but not available, so index 1 is chosen, yet the fishery default lure is sent
        /// because index 1 is not available. FishLures must not be empty. onFinished runs on any
        /// reply, whatever its content.
        /// </summary>
        private void EquipLure(Action onFinished)
        {
            List<LureModel> fishLures = model.FishLures;
            int lureIndex = 0;
            if (fishLures.Count == 2 && !fishLures[0].IsAvailable && !fishLures[0].IsEquipped && (fishLures[1].IsAvailable || fishLures[1].IsEquipped))
            {
                lureIndex = 1;
            }
            Game.ConnectionManager.SendDataAndRegister<EquipLureRequest, EquipLureReply>(new EquipLureRequest
            {
                lureId = (fishLures[lureIndex].IsAvailable ? fishLures[lureIndex].Id : model.FisheryModel.DefaultLure.Id)
            }, delegate (EquipLureReply reply)
            {
                if (onFinished != null)
                {
                    onFinished();
                }
            });
        }
        private void OnFail()
        {
        }
        /// <summary>
        /// Assumes model already exists; status messages are applied to it directly.
        /// </summary>
        private void OnDuelStatus(DuelStatusMessage msg)
        {
            model.Update(msg);
        }
        /// <summary>
        /// Replaces the top state with the interrupt window; duel state and models are left as they
        /// are.
        /// </summary>
        private void OnDuelInterruptMessage(DuelInterruptMessage message)
        {
            Game.GameStateMachine.PopAndAddState<DuelInterruptWindowState>();
        }
        /// <summary>
        /// A finish with no model in this session creates an empty one and sets AfterDuel, which
        /// keeps IsDuringDuel true until the reconnect is marked processed. Going Idle stops the
        /// pings before the model is filled with rewards, lures, profile and gear. The equipped rod
        /// is passed only when rods are fully unlocked, otherwise null.
        /// </summary>
        private void OnDuelFinished(DuelFinishedMessage msg)
        {
            StaticDebugCollector.NotifyDuelEnd();
            if (model == null)
            {
                reconnectState = DuelsManager.ReconnectState.AfterDuel;
                model = new DuelModel();
            }
            SetInnerState(DuelsManager.InnerState.Idle);
            model.Update(msg, Game.RewardManager.Create(msg.reward), Game.RewardManager.Create(msg.duelRewardByOrder), msg.fishIds.Select(new Func<string, FishContentModel>(LiveContent.GetFish)).Select(delegate (FishContentModel f)
            {
                return Game.PlayerManager.Player.Backpack.GetLure(f.Lure.Id);
            }).ToList<LureModel>(), Game.PlayerManager.Player.Profile, Game.PlayerManager.Player.Equipment.ExtendedGearModel, Game.PlayerManager.Player.Equipment.ExtendedGearModel.RodsFullyUnlocked ? Game.PlayerManager.Player.Equipment.EquippedRod : null);
            onDuelFinished.Invoke();
            fishSelected.Clear();
            duelStarted.Clear();
        }
        /// <summary>
        /// Among the leagues that pass Check, keeps the one with the highest minimum. Example:
        /// minimums 0, 100 and 300 with 150 trophies give the league at 100. A league whose minimal
        /// fishery is unavailable is skipped even with enough trophies. Returns null if no league
        /// passes.
        /// </summary>
        public LeagueContentModel GetLeagueForThropies(int thropies)
        {
            LeagueContentModel leagueContentModel = null;
            foreach (LeagueContentModel leagueContentModel2 in LiveContent.AllLeauges)
            {
                if (Check(thropies, leagueContentModel2) && (leagueContentModel == null || leagueContentModel.PointsRange.Min < leagueContentModel2.PointsRange.Min))
                {
                    leagueContentModel = leagueContentModel2;
                }
            }
            return leagueContentModel;
        }
        /// <summary>
        /// A league with no minimal fishery needs only enough trophies.
        /// </summary>
        private bool Check(int thropies, LeagueContentModel leagueModel)
        {
            return (leagueModel.MinimalFishery == null || Game.FisheryManager.IsFisheryAvailable(leagueModel.MinimalFishery.Id)) && leagueModel.PointsRange.Min <= thropies;
        }
        /// <summary>
        /// The parameter named model hides the field of the same name. If the passed model already
        /// holds data for the mode, onOk runs at once, with no request. Otherwise the model and
        /// callback are stored for OnRankingReply, which creates a new model if none was passed.
        /// </summary>
        public void GetRanking(ref DuelRankingModel model, DuelRankDownloadModel mode, bool getPlayerData, Action<DuelRankingModel> onOk)
        {
            if (model != null && model.HasData(mode))
            {
                onOk(model);
                return;
            }
            duelRankingModel = model;
            onRankingCallback = onOk;
            SendRankingRequest(mode, getPlayerData);
        }
        /// <summary>
        /// The download mode is converted to its proto value before sending.
        /// </summary>
        private void SendRankingRequest(DuelRankDownloadModel mode, bool getPlayerData)
        {
            GetDuelRankingRequest getDuelRankingRequest = new GetDuelRankingRequest();
            getDuelRankingRequest.mode = ProtoEnumUtils.ToContentModel(mode);
            getDuelRankingRequest.playerData = getPlayerData;
            SendGeneralRequest<GetDuelRankingRequest, GetDuelRankingReply>(getDuelRankingRequest, new Action<GetDuelRankingReply>(OnRankingReply));
        }
        /// <summary>
        /// The throbber stays up until OnFriendsRankingReply. Facebook friend ids are sent only
        /// when logged in; otherwise the request carries no friend ids.
        /// </summary>
        public void GetFriendsRanking(Action<FriendsRankingModel> onOk)
        {
            Game.WindowManager.ShowThrobber(true);
            onFriendsRankingCallback = onOk;
            if (Game.FacebookManager.IsLoggedIn)
            {
                Game.FacebookManager.GetFriends(delegate (IEnumerable<string> friends)
                {
                    SendFriendsRankingRequest(friends);
                });
                return;
            }
            SendFriendsRankingRequest(null);
        }
        private void SendFriendsRankingRequest(IEnumerable<string> facebookFriendUserIds)
        {
            GetDuelFriendsRankingRequest getDuelFriendsRankingRequest = new GetDuelFriendsRankingRequest();
            if (facebookFriendUserIds != null)
            {
                getDuelFriendsRankingRequest.facebookFriendUserIds.AddRange(facebookFriendUserIds);
            }
            SendGeneralRequest<GetDuelFriendsRankingRequest, GetDuelFriendsRankingReply>(getDuelFriendsRankingRequest, new Action<GetDuelFriendsRankingReply>(OnFriendsRankingReply));
        }
        /// <summary>
        /// The callback field is cleared before the call, so a GetRanking made inside the callback
        /// keeps its own new callback.
        /// </summary>
        private void OnRankingReply(GetDuelRankingReply reply)
        {
            if (duelRankingModel == null)
            {
                duelRankingModel = new DuelRankingModel();
            }
            duelRankingModel.Update(reply, Game.PlayerManager.Player.Profile);
            OnGeneralReply<GetDuelRankingReply>();
            Action<DuelRankingModel> action = onRankingCallback;
            onRankingCallback = null;
            action(duelRankingModel);
        }
        /// <summary>
        /// Builds a fresh model on every reply. The throbber is hidden only after the callback
        /// returns.
        /// </summary>
        private void OnFriendsRankingReply(GetDuelFriendsRankingReply reply)
        {
            FriendsRankingModel friendsRankingModel = new FriendsRankingModel();
            friendsRankingModel.Update(reply, Game.PlayerManager.Player.Profile);
            OnGeneralReply<GetDuelFriendsRankingReply>();
            Action<FriendsRankingModel> action = onFriendsRankingCallback;
            onFriendsRankingCallback = null;
            action(friendsRankingModel);
            Game.WindowManager.HideThrobber();
        }
        public void OpenTimedBooster(int index)
        {
            boosterToOpenIndex = index;
            StartOpenTimedBoosterRequest startOpenTimedBoosterRequest = new StartOpenTimedBoosterRequest();
            startOpenTimedBoosterRequest.index = boosterToOpenIndex;
            SendGeneralRequest<StartOpenTimedBoosterRequest, StartOpenTimedBoosterReply>(startOpenTimedBoosterRequest, new Action<StartOpenTimedBoosterReply>(OnStartOpenTimeBoosterReply));
        }
        /// <summary>
        /// On success, marks the booster as opening locally using its content unlock time. The
        /// index comes from the field, so a second OpenTimedBooster before this reply changes which
        /// booster is updated.
        /// </summary>
        private void OnStartOpenTimeBoosterReply(StartOpenTimedBoosterReply reply)
        {
            OnGeneralReply<StartOpenTimedBoosterReply>(reply.result);
            if (reply.result)
            {
                TimedBoosterModel timedBoosterModel = Game.PlayerManager.Player.TimedBoosters.Boosters[boosterToOpenIndex];
                Game.PlayerManager.Player.TimedBoosters.UpdateOnStartOpeningBooster(boosterToOpenIndex, timedBoosterModel.Content.UnlockTime);
            }
        }
        /// <summary>
        /// onFinish receives a reward created from the reply whatever the result is; the result
        /// goes only to OnGeneralReply.
        /// </summary>
        public void ClaimTimeBooster(int index, Action<ClaimableRewardModel> onFinish)
        {
            SendGeneralRequest<ClaimOpenedTimedBoosterRequest, ClaimOpenedTimedBoosterReply>(new ClaimOpenedTimedBoosterRequest
            {
                index = index
            }, delegate (ClaimOpenedTimedBoosterReply reply)
            {
                OnGeneralReply<ClaimOpenedTimedBoosterReply>(reply.result);
                DelegateHelper.Invoke<ClaimableRewardModel>(onFinish, Game.RewardManager.Create(reply.reward));
            });
        }
        /// <summary>
        /// Claims whichever booster is currently opening, so OpeningBooster must be set.
        /// </summary>
        public void ClaimTimeBooster(Action<ClaimableRewardModel> onFinish)
        {
            ClaimTimeBooster(Game.PlayerManager.Player.TimedBoosters.OpeningBooster.Index, onFinish);
        }
        public DuelsManager.ReconnectState Reconnect
        {
            get
            {
                return reconnectState;
            }
        }
        /// <summary>
        /// Ends the reconnect phase, so a pending reconnect no longer makes IsDuringDuel true.
        /// </summary>
        public void NotiftyReconnectProcessed()
        {
            reconnectState = DuelsManager.ReconnectState.None;
        }
        /// <summary>
        /// Always wipes both models and the saved fish selection first. A status outside the three
        /// handled ones leaves everything cleared.
        /// </summary>
        private void OnAfterLoginDuelStatusMessage(AfterLoginDuelStatusMessage msg)
        {
            Clear();
            AfterLoginDuelStatusMessage.Status status = msg.status;
            if (status == AfterLoginDuelStatusMessage.Status.WAITING_FOR_OPPONENT_FISH_SELECT)
            {
                OnAfterLoginDuelStatusMessageWaitingForOpponent(msg);
                return;
            }
            if (status == AfterLoginDuelStatusMessage.Status.SELECT_FISH)
            {
                OnAfterLoginDuelStatusMessageSelectFish(msg);
                return;
            }
            if (status != AfterLoginDuelStatusMessage.Status.IN_DUEL)
            {
                return;
            }
            OnAfterLoginDuelStatusMessageInDuel(msg);
        }
        /// <summary>
        /// Differs from the select-fish case only in the reconnect state recorded; both rebuild
        /// initModel from the login message.
        /// </summary>
        private void OnAfterLoginDuelStatusMessageWaitingForOpponent(AfterLoginDuelStatusMessage msg)
        {
            SetInnerState(DuelsManager.InnerState.DuelStarted);
            initModel = new DuelInitModel(msg);
            reconnectState = DuelsManager.ReconnectState.WaitingForOpponentChooseFish;
        }
        private void OnAfterLoginDuelStatusMessageSelectFish(AfterLoginDuelStatusMessage msg)
        {
            SetInnerState(DuelsManager.InnerState.DuelStarted);
            initModel = new DuelInitModel(msg);
            reconnectState = DuelsManager.ReconnectState.ChoosingFish;
        }
        /// <summary>
        /// Rebuilds the duel from the message's fishery, fish and opponent profile. Unlike
        /// OnDuelStarted, it neither changes fishery nor equips a lure, and it does not fire
        /// duelStarted.
        /// </summary>
        private void OnAfterLoginDuelStatusMessageInDuel(AfterLoginDuelStatusMessage msg)
        {
            SetInnerState(DuelsManager.InnerState.DuelStarted);
            StaticDebugCollector.NotifyDuelStart("afterLogin");
            model = new DuelModel(msg, LiveContent.GetFishery(msg.fisheryId), Enumerable.Select<FishContentModel, LureModel>(msg.inDuelInfo.fishInDuelIds.Select(new Func<string, FishContentModel>(LiveContent.GetFish)), delegate (FishContentModel f)
            {
                return Game.PlayerManager.Player.Backpack.GetLure(f.Lure.Id);
            }).ToList(), new PlayerProfileModel(msg.opponentProfile), Game.PlayerManager.Player.Profile);
            reconnectState = DuelsManager.ReconnectState.InDuel;
        }
        /// <summary>
        /// Builds both models at once and equips a lure without changing fishery, then fires
        /// tutorialEnterToDuel once the equip reply arrives.
        /// </summary>
        private void OnTutorialDuelStartMessage(TutorialDuelStartMessage msg)
        {
            SetInnerState(DuelsManager.InnerState.DuelStarted);
            StaticDebugCollector.NotifyDuelStart("tutorial");
            initModel = new DuelInitModel(msg);
            model = new DuelModel(msg, Game.PlayerManager.Player.Profile, msg.inDuelInfo.fishInDuelIds.Select(new Func<string, FishContentModel>(LiveContent.GetFish)).Select(delegate (FishContentModel f)
            {
                return Game.PlayerManager.Player.Backpack.GetLure(f.Lure.Id);
            }).ToList<LureModel>());
            EquipLure(new Action(tutorialEnterToDuel.Invoke));
        }
        /// <summary>
        /// Enters the tutorial duel straight from fish choice, without equipping a lure.
        /// </summary>
        private void OnTutorialDuelChooseFishMessage(TutorialDuelChooseFishMessage msg)
        {
            SetInnerState(DuelsManager.InnerState.DuelStarted);
            initModel = new DuelInitModel(msg);
            tutorialEnterToDuel.Invoke();
        }
        /// <summary>
        /// Clears fishSelected but leaves duelStarted and fishChooseStarted untouched. The restore
        /// branches that follow set the state again through SetInnerState.
        /// </summary>
        private void Clear()
        {
            initModel = null;
            model = null;
            innerState = DuelsManager.InnerState.Idle;
            waitingForPingResponse = false;
            fishSelected.Clear();
        }
        /// <summary>
        /// Created on first access, so its first value reflects whether the ranking was visited at
        /// that moment.
        /// </summary>
        public AmountNotification RankingNotification
        {
            get
            {
                CreateRankingCounterIfNull();
                return rankingCounter;
            }
        }
        private void CreateRankingCounterIfNull()
        {
            if (rankingCounter == null)
            {
                // Starts at 1 until the ranking has been visited once, then at 0.
                rankingCounter = new SimpleAmountNotification(WasRankingVisited ? 0 : 1);
            }
        }
        /// <summary>
        /// Any stored value under the key counts as visited, since only its presence is checked.
        /// </summary>
        public bool WasRankingVisited
        {
            get
            {
                return PlayerPrefs.HasKey(RANKING_NOTIFICATION_KEY);
            }
        }
        /// <summary>
        /// Saves right away so the visited flag survives a restart, then zeroes the counter,
        /// creating it first if needed.
        /// </summary>
        public void NotifyRankingVisited()
        {
            PlayerPrefs.SetInt(RANKING_NOTIFICATION_KEY, 1);
            PlayerPrefs.Save();
            CreateRankingCounterIfNull();
            rankingCounter.Value = 0;
        }
        /// <summary>
        /// Stops the ping loop without firing events or touching the models.
        /// </summary>
        public void SilentCloseDuel()
        {
            SetInnerState(DuelsManager.InnerState.Idle);
        }
        /// <summary>
        /// Requires a model. The message is recorded as sent locally right after the request goes
        /// out, without waiting for the reply.
        /// </summary>
        public void SendChat(string id)
        {
            if (model.Chat.CanChatBeSend)
            {
                SendDuelChatRequest duelChatRequest = new SendDuelChatRequest();
                duelChatRequest.id = id;
                SendGeneralRequest<SendDuelChatRequest, SendDuelChatReply>(duelChatRequest, new Action<SendDuelChatReply>(OnSendChatReply));
                model.Chat.NotifyPlayerChat(id);
            }
        }
        private void OnSendChatReply(SendDuelChatReply reply)
        {
            OnGeneralReply<SendDuelChatReply>(reply.result);
        }
        private const string RANKING_NOTIFICATION_KEY = "RankingNotificationVisible";
        private SimpleAmountNotification rankingCounter;
        private Action onStartMatchingFailure;
        /// <summary>
        /// Any value other than None makes IsDuringDuel true.
        /// </summary>
        public enum ReconnectState
        {
            None,
            ChoosingFish,
            WaitingForOpponentChooseFish,
            InDuel,
            AfterDuel
        }
        /// <summary>
        /// Idle is the only state with no ping loop; DuelStarted is the only one that sends
        /// isMatched as true.
        /// </summary>
        private enum InnerState
        {
            Idle,
            MatchingStarted,
            DuelStarted
        }
    }
}
