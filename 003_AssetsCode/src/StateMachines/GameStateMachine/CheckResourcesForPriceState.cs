/*
 * Decides how to handle a price given to Setup, using the single price picked by the subclass.
 * With enough resources, it goes back and signals success. Otherwise it offers a differing
 * alternative price, sends a hard currency shortfall to BuyHardCurrencyState, or shows the
 * insufficient resources popup. Closing that popup goes back and signals failure.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Price;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public abstract class CheckResourcesForPriceState : GameState
    {
        protected PriceContentModel price;

        protected abstract SinglePriceContentModel SinglePrice { get; }
 
        public void Setup(PriceContentModel price)
        {
            this.price = price;
            if (Game.ShopManager.HasResources(SinglePrice))
            {
                GoBackToPreviousState();
                Game.ShopManager.SignalCheckResourcesSucceeded(SinglePrice);
            }
            else if (HasAlternativePrice)
            {
                ChangeStateAndRemoveMeFromHistory<BuyWithAlternativePriceState>().Setup(price);
            }
            else if (SinglePrice.ResourceType == ResourceType.HARD_CURRENCY)
            {
                ChangeStateAndRemoveMeFromHistory<BuyHardCurrencyState>();
            }
            else
            {
                ShowInsufficientResources();
            }
        }

        /// <summary>
        /// False when the subclass already checks the alternative price, since SinglePrice is then
        /// that same value. A shortfall in the alternative price therefore falls through to the
        /// hard currency or popup branch.
        /// </summary>
        protected bool HasAlternativePrice => price.HasAlternativePrice && price.AlternativePrice != SinglePrice;

        private void ShowInsufficientResources()
        {
            Game.GameStateMachine.ShowInsufficientResourcesPopup(OnInsufficientResourcesPopupClosed);
        }

        private void OnInsufficientResourcesPopupClosed()
        {
            GoBackToPreviousState();
            Game.ShopManager.SignalCheckResourcesFailed();
        }
    }
}
