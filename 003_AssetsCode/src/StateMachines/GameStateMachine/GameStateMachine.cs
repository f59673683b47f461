/*
 * Drives the game's top-level flow as a stack of states. At startup it picks the first state, and
 * on request it pushes popup, error and reconnect states. The native back button goes to whichever
 * state is on top. Each popup helper adds its state and calls its Setup right away, so a caller
 * wires the callback in one call. The initialized event fires once, from
 * OnWaitForAssetsStateStarted, and is then cleared. Every state change schedules a sort of the
 * window layer both before and after its animation.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Utils;
using Assets.Code.View.Popups;
using Assets.Code.View.Windows;
using Dallato;
using JetBrains.Annotations;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class GameStateMachine : StateMachine
    {
        public event Action initialized;

        public override void OnGameStarted()
        {
            // In production the default config is chosen here and connecting starts at once;
            // otherwise ChooseConfigState is added and ChooseDefaultConfig is not called at this
            // point.
            if (Config.ProductionEnvironment)
            {
                //first go right into production server
                Game.ConfigManager.ChooseDefaultConfig();
                AddState<StartGameConnectToServerState>();
            }
            else
            {
                AddState<ChooseConfigState>();
            }
        }

        public void ShowOkPopup([Lockit]string title, [Lockit]string description,
            Action okButtonClicked = null)
        {
            AddState<OkPopupState>().Setup(title, description, okButtonClicked);
        }

        public void ShowOkCancelPopup([Lockit]string title, [Lockit]string description,
            Action<bool> onButtonClicked = null)
        {
            AddState<OkCancelPopupState>().Setup(title, description, onButtonClicked);
        }

        public void ShowInsufficientResourcesPopup(Action onButtonClicked)
        {
            // These are Lockit keys, not display text, matching the [Lockit] parameters of
            // ShowOkPopup.
            ShowOkPopup("insufficient_resources_popup_title", "insufficient_resources_popup_description", onButtonClicked);
        }

        public void ShowCrashPopup([Lockit]string title, [Lockit]string description, Action<bool> onButtonClicked = null)
        {
            AddState<CrashPopupState>().Setup(title, description, onButtonClicked);
        }

        public void ShowSessionSuperseded()
        {
            // A pending MinigameWaitForCatchState is removed first, so the superseded state is
            // pushed in its place rather than on top of it.
            if (CurrentState is MinigameWaitForCatchState)
            {
                RemoveLastState();
            }

            AddState<SessionSupersededState>();
        }

        public void ShowServerShutdown(bool restartAfterClose)
        {
            // As in ShowSessionSuperseded, the waiting minigame state is dropped before the
            // shutdown state is pushed, and restartAfterClose goes to its Setup.
            if (CurrentState is MinigameWaitForCatchState)
            {
                RemoveLastState();
            }

            AddState<ServerShutdownState>().Setup(restartAfterClose);
        }

        public void SignalConnectionLost()
        {
            AddState<ReconnectWithServerState>();
        }

        [Obsolete("Use OnNativeBackButtonClicked of window state")]
        private GameState CurrentGameState
        {
            get { return (GameState) CurrentState; }
        }

        public void OnNativeBackButtonClicked()
        {
            // Back presses are ignored while a tutorial runs, while a throbber shows, or when
            // there is no current state. The cast in CurrentGameState requires the top state to be
            // a GameState.
            var userIsBlockedByFlow = Game.TutorialManager.IsInTutorial || Game.WindowManager.IsThrobberShown;
            var noStateAvailableAtAll = CurrentGameState == null;
            if (noStateAvailableAtAll || userIsBlockedByFlow)
            {
                return;
            }
            CurrentGameState.OnNativeBackButtonClicked();
        }

        public void BackToMainscreen(bool allowContestMainscreen = true)
        {
            // The predicate matches either mainscreen window state, and matches
            // DuelMainscreenState only when allowContestMainscreen is true.
            Game.GameStateMachine.PopManyStates(state => state is OldMainscreenWindowState || state is NewMainscreenWindowState || (allowContestMainscreen && state is DuelMainscreenState));
        }

        public void OpenMainscreen()
        {
            // A live content setting picks which mainscreen variant is added via PopAndAddState.
            if (LiveContent.Settings.UseNewMainscreen)
            {
                PopAndAddState<NewMainscreenWindowState>();
            }
            else
            {
                PopAndAddState<OldMainscreenWindowState>();
            }
        }

        internal void OnWaitForAssetsStateStarted()
        {
            // Listeners run only once, because the event is set to null after the first
            // invocation; later calls do nothing until something subscribes again.
            if (initialized != null)
            {
                initialized();
                initialized = null;
            }
        }

        protected override string Tag
        {
            get { return "GameStateMachine"; }
        }

        /// <summary>
        /// The window layer is resorted both here and after the animation, so window order is
        /// refreshed at both points of every state change.
        /// </summary>
        protected override void BeforeChangeStateAnimation()
        {
            base.BeforeChangeStateAnimation();
            Game.WindowManager.ScheduleSortWindows(WindowLayer.WINDOW);
        }

        protected override void AfterChangeStateAnimation()
        {
            base.AfterChangeStateAnimation();
            Game.WindowManager.ScheduleSortWindows(WindowLayer.WINDOW);
        }
    }
}
