using System;
using Assets.Code.View.Popups;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Message popup with one OK button. The callback given to Setup runs once the popup has
    /// closed.
    /// </summary>
    public class OkPopupState : WindowState<OkPopupState, OkPopup, string, string, Action>
    {
        private readonly OrderedDelegate okClicked = new OrderedDelegate();

        public override OkPopupState Setup(string titleLockitId, string descriptionLockitId, Action onOkClicked)
        {
            if (onOkClicked != null)
            {
                okClicked.Add(onOkClicked);
            }
            return base.Setup(titleLockitId, descriptionLockitId, OnPopupClosed);
        }

        protected virtual void OnPopupClosed()
        {
            GoBackToPreviousState();
            okClicked.InvokeAndClear();
        }
    }
}
