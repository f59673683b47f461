/*
 * Window state for a rod in the shop. It subscribes to the window's buy click on resume and
 * unsubscribes on pause, so clicks reach OnBuyClicked only while resumed.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public class RodShopDetailsState : WindowState<RodShopDetailsState, RodShopDetailsWindow, RodModel>
	{
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.buyClicked += OnBuyClicked; 
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.buyClicked -= OnBuyClicked; 
        }

        private void OnBuyClicked()
        {
        }
    }
}
