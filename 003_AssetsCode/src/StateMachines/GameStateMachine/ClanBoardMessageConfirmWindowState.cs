/*
 * Turns the confirm window's boolean answer into this state's result via SetResult.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanBoardMessageConfirmWindowState : WindowState<ClanBoardMessageConfirmWindowState, ClanBoardMessageConfirmWindow>
    {
        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            // Whatever value confirm sends, true or false, is passed on unchanged.
            Dispatcher.RegisterEvent<bool>(window.confirm, result =>
            {
                SetResult(result);
            });
        }
    }
}
