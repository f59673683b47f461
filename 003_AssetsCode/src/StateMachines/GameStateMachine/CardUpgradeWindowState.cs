/*
 * Shows a lure's upgrade result and raises closed after the close button closes it. Back presses
 * are handed to the window instead of closing the state.
 */
using System;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class CardUpgradeWindowState : WindowState<CardUpgradeWindowState, CardUpgradeWindow, LureModel>
    {
	    public event Action closed;

        protected override void OnCloseButtonClicked()
        {
			// The subscribers present before the close are the ones invoked.
			Action temp = closed;
            base.OnBackButtonClicked();
            if (temp != null)
				temp();
        }

        protected override void OnBackButtonClicked()
        {
            window.OnNativeBackClicked();
        }
    }
}
