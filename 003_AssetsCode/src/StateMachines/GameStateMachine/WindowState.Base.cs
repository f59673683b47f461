using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.Animations;
using Assets.Code.StateMachines.CoreStateMachine;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// A game state that shows one window. The window is created with the state and closed when
    /// the state stops; it is set up once its model is there (at start, or when an external model
    /// arrives through Setup) and again on every SetupWindow. While the state is ACTIVE the window's
    /// events reach it; a result set with SetResult goes to the callers registered for it when the
    /// state is left through GoBackToPreviousState.
    /// </summary>
    public abstract class WindowState : GameState
    {
        public abstract Window Window { get; }

        /// <summary>
        /// True when the window may be set up only after Setup has handed in its model.
        /// </summary>
        protected abstract bool NeedExternalStateModel { get; }

        /// <summary>
        /// Loads and creates the window; called once, when the state is created.
        /// </summary>
        protected abstract void ShowWindow();

        private readonly List<WindowStatePart> parts = new List<WindowStatePart>();
        private bool externalStateModelReceived;
        private bool setupWhenActivated;
        private bool closing;

        private object result;
        private bool hasResult;
        private readonly List<ResultListener> resultListeners = new List<ResultListener>();
        private readonly OrderedDelegate closed = new OrderedDelegate();

        private class ResultListener
        {
            public Type type;
            public Predicate<object> predicate;
            public Delegate onResult;
            public bool withValue;
        }

        #region State lifecycle
        protected override void OnCreateState()
        {
            base.OnCreateState();
            // The window exists before StartState, since substates and dispatchers created there
            // already use it.
            ShowWindow();
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            if (!NeedExternalStateModel)
            {
                SetupWindow();
            }
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            Window.NotifyPaused(false);
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            Window.NotifyPaused(true);
        }

        /// <summary>
        /// Runs on every way out of the stack (back, replace, pop to another state), so
        /// BeforeClose sees the window still open.
        /// </summary>
        protected override void OnStopState()
        {
            BeforeClose();
            base.OnStopState();
            Window.gameObjectActivated -= OnGameObjectActivated;
            Game.WindowManager.CloseWindow(Window);
            OnWindowDestroyed();
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            parts.ForEach(p => p.CreateDispatcher());

            var w = Window;
            Dispatcher.RegisterEvent(w.closeWindowEvent, OnCloseButtonClicked);
            Dispatcher.RegisterEvent(w.openPlayerProfile, OnOpenPlayerProfile);
            Dispatcher.RegisterEvent(w.openClanInfo, OnOpenClanInfo);
            Dispatcher.RegisterEvent<FishContentModel>(w.fishTapped, OnFishTaped);
            Dispatcher.RegisterEvent<BoosterPopupModel>(w.boosterTapped, model => ChangeState<BoosterPopupState>().Setup(model));
            Dispatcher.RegisterEvent<LureModel>(w.lureInfo, OnLureInfo);
            Dispatcher.RegisterEvent(w.inbox, () => ChangeState<InboxState>());
            Dispatcher.RegisterEvent<Assets.Code.Model.Content.Duels.LeagueContentModel>(w.leagueTaped, league => ChangeState<RankInfoWindowState>().Setup(league));
        }
        #endregion

        #region Window setup
        /// <summary>
        /// Fills the window from the state's model. Before the external model has arrived this does
        /// nothing; while the window is hidden the setup waits until it is shown again.
        /// </summary>
        public void SetupWindow()
        {
            if (NeedExternalStateModel && !externalStateModelReceived)
            {
                return;
            }
            if (!Window.gameObject.activeInHierarchy)
            {
                setupWhenActivated = true;
                return;
            }
            setupWhenActivated = false;

            var values = Window.BeforeSetup();
            // A window holding the top bar shows the player's currencies in it.
            if (Window.TopBar != null)
            {
                Window.TopBar.Setup(Game.PlayerManager.Player);
            }
            SetupWindowImplementation();
            SetupCurrentSubstate();
            OnWindowSetup();
            Window.AfterSetup(values);
        }

        /// <summary>
        /// Hands the state's model to the window; the generic forms override it.
        /// </summary>
        protected virtual void SetupWindowImplementation() { }

        /// <summary>
        /// Hands the substate of the part shown now its model, after the window has its own.
        /// </summary>
        protected virtual void SetupCurrentSubstate() { }

        /// <summary>
        /// Called after each window setup, for what the state adds to the window.
        /// </summary>
        protected virtual void OnWindowSetup() { }

        /// <summary>
        /// Called by Setup once the external model is stored; the window is set up right away.
        /// </summary>
        protected void NotifyExternalStateModel()
        {
            externalStateModelReceived = true;
            SetupWindow();
        }

        protected virtual void CreateParts() { }

        protected T RegisterPart<T>(T part) where T : WindowStatePart
        {
            part.SetupState(this);
            parts.Add(part);
            return part;
        }

        protected virtual void OnGameObjectActivated()
        {
            if (setupWhenActivated)
            {
                SetupWindow();
            }
        }

        protected virtual void OnWindowDestroyed() { }
        #endregion

        #region Closing and results
        /// <summary>
        /// Runs once, when the state leaves the stack, before its window is closed.
        /// </summary>
        protected virtual void BeforeClose() { }

        /// <summary>
        /// Leaves the state directly: overrides of OnBackButtonClicked may route back here.
        /// </summary>
        protected virtual void OnCloseButtonClicked()
        {
            GoBackToPreviousState();
        }

        protected virtual void OnBackButtonClicked()
        {
            GoBackToPreviousState();
        }

        protected override bool CloseOnNativeBackButtonClicked { get { return true; } }

        public override void OnNativeBackButtonClicked()
        {
            if (CloseOnNativeBackButtonClicked)
            {
                OnBackButtonClicked();
            }
        }

        /// <summary>
        /// Leaves the state once: later calls (a second tap, SetResult followed by a back) are
        /// ignored. The result and close listeners run after the state has left the stack.
        /// </summary>
        protected override void GoBackToPreviousState()
        {
            if (closing)
            {
                return;
            }
            closing = true;
            base.GoBackToPreviousState();

            if (hasResult)
            {
                resultListeners.ForEach(l => NotifyResult(l, result));
            }
            closed.InvokeAndClear();
        }

        /// <summary>
        /// Stores the result and leaves the state.
        /// </summary>
        protected void SetResult<T>(T value)
        {
            SetResultAndRemain(value);
            GoBackToPreviousState();
        }

        /// <summary>
        /// Stores the result and keeps the state open; a later result replaces it.
        /// </summary>
        protected void SetResultAndRemain<T>(T value)
        {
            result = value;
            hasResult = true;
        }

        private static void NotifyResult(ResultListener listener, object value)
        {
            if (value != null && !listener.type.IsInstanceOfType(value))
            {
                return;
            }
            if (listener.predicate != null && !listener.predicate(value))
            {
                return;
            }
            if (listener.withValue)
            {
                listener.onResult.DynamicInvoke(value);
            }
            else
            {
                listener.onResult.DynamicInvoke();
            }
        }

        protected void DoRegisterForResult<T>(Action<T> onResult, bool withValue)
        {
            resultListeners.Add(new ResultListener { type = typeof(T), onResult = onResult, withValue = withValue });
        }

        protected void DoRegisterForResult<T>(Action onResult, bool withValue)
        {
            resultListeners.Add(new ResultListener { type = typeof(T), onResult = onResult, withValue = withValue });
        }

        protected void DoRegisterForResultWithPredicate<T>(Delegate onResult, Predicate<T> predicate, bool withValue)
        {
            resultListeners.Add(new ResultListener { type = typeof(T), predicate = v => predicate((T)v), onResult = onResult, withValue = withValue });
        }

        protected void DoRegisterForResultWithExpectedValue<T>(Delegate onResult, T expectedValue, bool withValue)
        {
            resultListeners.Add(new ResultListener { type = typeof(T), predicate = v => Equals(expectedValue, v), onResult = onResult, withValue = withValue });
        }

        protected void DoRegisterOnClose(Action onClose)
        {
            closed.Add(onClose);
        }
        #endregion

        #region Window events
        protected static void DoNothing() { }

        protected void OnOpenPlayerProfile(string playerId)
        {
            Game.PlayerManager.OpenPlayerProfile(playerId);
        }

        private void OnOpenClanInfo(long clanId)
        {
            Game.ClanManager.GetClanInfo(clanId, clan => ChangeState<ClanDetailWindowState>().Setup(clan));
        }

        /// <summary>
        /// Opens the album on the lure that catches the tapped fish.
        /// </summary>
        protected void OnFishTaped(FishContentModel fish)
        {
            var player = Game.PlayerManager.Player;
            ShowFishInfoState(new CardAlbumWindowState.Model
            {
                Lures = player.Backpack.Lures,
                Player = player,
                VisibleFish = Game.FisheryManager.VisibleFish,
                InitialLure = player.Backpack.GetLure(fish.Lure.Id)
            });
        }

        protected virtual void ShowFishInfoState(CardAlbumWindowState.Model model)
        {
            ChangeState<CardAlbumWindowState>().Setup(model);
        }

        private void OnLureInfo(LureModel lure)
        {
            var state = ChangeState<CardDetailWindowState>();
            state.SetupCallingState(this);
            state.Setup(lure);
        }

        /// <summary>
        /// Told by the card detail state opened from this one that a lure was fused.
        /// </summary>
        public virtual void OnFusionFinished(LureModel lureModel) { }

        protected void OnShowPlayerProfile()
        {
            ChangeState<MyProfileState>();
        }

        protected void OnShowChampionship()
        {
            ChangeState<ChampionshipWindowState>();
        }

        protected void OnShowBiggestFishRanking()
        {
            ChangeState<RankWindowState>();
        }
        #endregion

        #region Animations
        public override bool IsForcedToBeOnTopDuringStateAnimation
        {
            get { return Window.IsForcedToBeOnTopDuringStateAnimation; }
            set { Window.IsForcedToBeOnTopDuringStateAnimation = value; }
        }

        public override string GetDefaultAnimation(AnimationType animationType)
        {
            switch (animationType)
            {
                case AnimationType.NewStateAnimation:
                    return Window.NewStateAnimation;
                case AnimationType.OldStateAnimation:
                    return Window.OldStateAnimation;
                case AnimationType.OldStaticStateAnimation:
                    return Window.PauseStateAnimation;
                case AnimationType.ResumeStateAnimation:
                    return Window.ResumeStateAnimation;
            }
            return base.GetDefaultAnimation(animationType);
        }

        public override BaseStateAnimation GetAnimation(string name)
        {
            return Window.GetAnimation(name);
        }

        /// <summary>
        /// The window stays shown while it animates, even when a covering window would hide it.
        /// </summary>
        public override void BeforeAnimation(AnimationType type)
        {
            base.BeforeAnimation(type);
            Window.IsDuringStateAnimation = true;
            Window.BeforeAnimation(type);
        }

        public override void AfterAnimation(AnimationType type)
        {
            base.AfterAnimation(type);
            Window.IsDuringStateAnimation = false;
            Window.AfterAnimation(type);
        }
        #endregion
    }
}
