using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Shown after an unexpected error: OK restarts the game, cancel plays on. Only a button
    /// answers it; the native back button does not close it.
    /// </summary>
    public class CrashPopupState : BaseOkCancelPopupState<OkCancelPopup>
    {
        protected override bool CloseOnNativeBackButtonClicked { get { return false; } }
    }
}
