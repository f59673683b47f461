using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Question popup with OK and cancel; the answer goes to the callback given to Setup after
    /// the popup has closed.
    /// </summary>
    public class OkCancelPopupState : BaseOkCancelPopupState<OkCancelPopup>
    {
        /// <summary>
        /// For subclasses that handle the answer in OnPopupClosed themselves.
        /// </summary>
        public OkCancelPopupState Setup(string titleLockitId, string descriptionLockitId)
        {
            Setup(titleLockitId, descriptionLockitId, null);
            return this;
        }
    }
}
