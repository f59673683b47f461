/*
 * Offers a price's alternative price in a popup. On confirm, the whole price goes to
 * CheckResourcesForAlternativePriceState. Closing goes back and reports a failed resource check.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.View.Popups;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class BuyWithAlternativePriceState : WindowState<BuyWithAlternativePriceState, BuyWithAlternativePricePopup, SinglePriceContentModel>
    {
        private PriceContentModel _price;

        /// <summary>
        /// Use this overload instead of the inherited Setup. The window shows only
        /// AlternativePrice, but the confirm step needs the full price stored in _price.
        /// </summary>
        public void Setup(PriceContentModel price)
        {
            _price = price;
            Setup(price.AlternativePrice);
        }

		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.onConfirmClicked += OnConfirmClicked;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.onConfirmClicked -= OnConfirmClicked;
		}

        protected virtual void OnConfirmClicked()
        {
            // The next state is set up with the full price, not with the alternative price shown
            // here.
            ChangeStateAndRemoveMeFromHistory<CheckResourcesForAlternativePriceState>().Setup(_price);
        }

        protected override void OnCloseButtonClicked()
	    {
	        GoBackToPreviousState();
            Game.ShopManager.SignalCheckResourcesFailed();
	    }
    }
}
