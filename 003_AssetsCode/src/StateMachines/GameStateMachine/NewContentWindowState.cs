using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The server has new content: reload restarts the game, which loads it; skip goes back, unless
    /// the message forces the reload.
    /// </summary>
    public class NewContentWindowState : WindowState<NewContentWindowState, NewContentWindow, NewContentMessage>
    {
        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.reload, () => Game.Restart("New content"));
            Dispatcher.RegisterEvent(window.skip, GoBackToPreviousState);
        }

        protected override bool CloseOnNativeBackButtonClicked { get { return !stateModel.IsReloadForced; } }
    }
}
