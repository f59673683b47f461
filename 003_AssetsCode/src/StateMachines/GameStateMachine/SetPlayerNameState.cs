using Assets.Code.Model.Messages;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Choosing the player's name within the limits of the message. A name that passes the
    /// censorship is sent; once the server takes it the window closes and nameChanged is raised.
    /// </summary>
    public class SetPlayerNameState : WindowState<SetPlayerNameState, SetPlayerNameWindow, ChangeNameMessage>
    {
        public OrderedDelegate nameChanged = new OrderedDelegate();

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.setPlayerName += OnSetPlayerName;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.setPlayerName -= OnSetPlayerName;
        }

        private void OnSetPlayerName(string name)
        {
            Game.CensorshipManager.Accept(name, isAcceptable =>
            {
                if (!isAcceptable)
                {
                    Game.ToastManager.ShowToast("messageCensored", 3);
                    return;
                }
                Game.PlayerManager.ChangeName(name, () =>
                {
                    GoBackToPreviousState();
                    nameChanged.Invoke();
                }, DoNothing);
            });
        }
    }
}
