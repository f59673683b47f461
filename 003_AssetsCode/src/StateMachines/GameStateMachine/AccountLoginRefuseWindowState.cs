using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The account login was refused; the window's button leads to the settings, where the player
    /// signs in again.
    /// </summary>
    public class AccountLoginRefuseWindowState : WindowState<AccountLoginRefuseWindowState, AccountLoginResufeWindow>
    {
        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.goToSettings, () => ChangeStateAndRemoveMeFromHistory<SettingsWindowState>());
        }
    }
}
