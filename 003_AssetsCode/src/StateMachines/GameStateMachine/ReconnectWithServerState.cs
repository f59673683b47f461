namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Holds the game while the connection is lost (the window manager shows the throbber
    /// meanwhile) and goes back as soon as it is there again.
    /// </summary>
    public class ReconnectWithServerState : GameState
    {
        protected override void OnStartState()
        {
            base.OnStartState();
            Game.ConnectionManager.connectivityChanged += OnConnectivityChanged;
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            if (Game.ConnectionManager.Connected)
            {
                GoBackToPreviousState();
            }
        }

        protected override void OnStopState()
        {
            Game.ConnectionManager.connectivityChanged -= OnConnectivityChanged;
            base.OnStopState();
        }

        private void OnConnectivityChanged(bool connected)
        {
            if (connected && StateStatus == Status.ACTIVE)
            {
                GoBackToPreviousState();
            }
        }
    }
}
