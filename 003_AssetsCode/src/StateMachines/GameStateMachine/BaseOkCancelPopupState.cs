/*
 * Shows an OK/Cancel popup, keeping the caller's callback and handing the popup its own close
 * handler instead, so that on close the game goes back to the previous state before the callback
 * gets the result.
 */
using System;
using Dallato;
using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class BaseOkCancelPopupState<T> : WindowState<BaseOkCancelPopupState<T>, T, string, string, Action<bool>>
        where T : OkCancelPopup, new()
	{
        private OrderedDelegate<bool> onButtonClickedEvent = new OrderedDelegate<bool>();

        public override BaseOkCancelPopupState<T> Setup(string titleLockitId, string descriptionLockitId, Action<bool> onButtonClicked)
        {
            // A null callback is skipped, so closing then only navigates back.
            if (onButtonClicked != null)
            {
                onButtonClickedEvent += onButtonClicked;
            }

            return base.Setup(titleLockitId, descriptionLockitId, OnPopupClosed);
        }

        protected virtual void OnPopupClosed(bool result)
        {
            GoBackToPreviousState();

            // This runs after GoBackToPreviousState, so callbacks see the previous state restored.
            onButtonClickedEvent.InvokeAndClear(result);
        }
	}
}
