using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The server is going down. Its button restarts the game when Setup asked for it; otherwise
    /// there is nothing left to play, and it quits.
    /// </summary>
    public class ServerShutdownState : WindowState<ServerShutdownState, ServerShutdownWindow>
    {
        private bool restartAfterClose;

        public ServerShutdownState Setup(bool restartAfterClose)
        {
            this.restartAfterClose = restartAfterClose;
            return this;
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            window.onRestart = OnRestartClicked;
        }

        private void OnRestartClicked()
        {
            if (restartAfterClose)
            {
                Game.Restart("Server shutdown");
            }
            else
            {
                Application.Quit();
            }
        }

        protected override void OnBackButtonClicked() { }

        protected override bool CloseOnNativeBackButtonClicked { get { return false; } }
    }
}
