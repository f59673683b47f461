using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// A setting that takes effect only after a restart (language, video quality) has changed:
    /// the button restarts the game, and the notice cannot be closed any other way.
    /// </summary>
    public class ReloadWindowState : WindowState<ReloadWindowState, ReloadWindow, ReloadWindow.Model>
    {
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.onReloadButtonClicked += OnReloadClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.onReloadButtonClicked -= OnReloadClicked;
        }

        private void OnReloadClicked()
        {
            Game.Restart(window.ReloadMessage);
        }

        protected override void OnBackButtonClicked() { }

        protected override bool CloseOnNativeBackButtonClicked { get { return false; } }
    }
}
