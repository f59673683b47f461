using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The main screen in its newer layout, which adds settings and gift code buttons and a
    /// drop-down menu, whose fishery button opens the choice of fishery.
    /// </summary>
    public class NewMainscreenWindowState : BaseMainscreenWindowState<NewMainscreenWindowState, NewMainscreenWindow>
    {
        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.openSettingsWindow, () => ChangeState<SettingsWindowState>());
            Dispatcher.RegisterEvent(window.openGiftCodeWindow, () => ChangeState<GiftCodeWindowState>());
            Dispatcher.RegisterEvent(window.openChooseFisheryWindow, () => ChangeState<ChooseFisheryState>());
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            // The menu is closed when another screen comes on top, so it is not left open on
            // return.
            window.HideDropDownMenu();
        }
    }
}
