/*
 * Removes the splash screen when it starts and shows a notice window. The OK button, bound only
 * while resumed, moves on to CheckForClaimableRewardsState and drops this state from the history.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class HealthyPlayZenvalorState : WindowState<HealthyPlayZenvalorState, HealthyPlayZenvalorWindow>
    {
        protected override void OnStartState()
        {
            base.OnStartState();
            Game.SplashScreenManager.RemoveSplashScreen();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.ok += OnOkClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.ok -= OnOkClicked;
        }

        private void OnOkClicked()
        {
            ChangeStateAndRemoveMeFromHistory<CheckForClaimableRewardsState>();
        }
    }
}
