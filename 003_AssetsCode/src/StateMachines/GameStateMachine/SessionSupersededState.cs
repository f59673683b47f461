using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The same account has logged in elsewhere, so this session is over: the only way on is the
    /// restart button, and back does nothing.
    /// </summary>
    public class SessionSupersededState : WindowState<SessionSupersededState, SessionSupersededWindow>
    {
        protected override void OnStartState()
        {
            base.OnStartState();
            window.onRestart = () => Game.Restart("Session superseded");
        }

        protected override void OnBackButtonClicked() { }

        protected override bool CloseOnNativeBackButtonClicked { get { return false; } }
    }
}
