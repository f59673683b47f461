using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Tells the player the duel was interrupted; it replaces the duel screen, and OK returns to
    /// the main screen.
    /// </summary>
    public class DuelInterruptWindowState : WindowState<DuelInterruptWindowState, DuelInterruptWindow>
    {
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.okButtonClicked += OnOkClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.okButtonClicked -= OnOkClicked;
        }

        private void OnOkClicked()
        {
            Game.GameStateMachine.BackToMainscreen(false);
        }

        protected override void OnBackButtonClicked()
        {
            OnOkClicked();
        }
    }
}
