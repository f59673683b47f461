using System;
using Assets.Code.Model;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// An offer pack on offer; buying goes through the shop (an in-app one through the store),
    /// the bought reward is shown and claimed, and the popup closes.
    /// </summary>
    public class OfferPackPopupState : WindowState<OfferPackPopupState, OfferPackPopup, OfferPackModel>
    {
        /// <summary>
        /// Raised when the popup closes, bought or not.
        /// </summary>
        public event Action stateClosed;

        protected override void BeforeClose()
        {
            base.BeforeClose();
            if (stateClosed != null)
            {
                stateClosed();
            }
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.buyButtonClicked += OnBuyClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.buyButtonClicked -= OnBuyClicked;
        }

        private void OnBuyClicked(OfferPackModel offerPack)
        {
            // An in-app offer pack is paid in the store; its reward comes with the server's
            // purchase message.
            if (offerPack.UseInAppPrice)
            {
                Game.PaymentManager.BuyItem(offerPack.InAppPrice, DoNothing, DoNothing);
                return;
            }
            Game.ShopManager.Buy(new OfferPackShopItemModel(offerPack), reward =>
            {
                GoBackToPreviousState();
                Game.RewardManager.ShowAndClaim(reward);
            }, DoNothing);
        }
    }
}
