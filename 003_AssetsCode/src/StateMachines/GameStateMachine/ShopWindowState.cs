using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The shop with all its categories. Callers say where to scroll and why the shop was
    /// entered; a bought item plays its animation and its reward is shown and claimed. The shop
    /// is rebuilt whenever the shop manager updates it.
    /// </summary>
    public class ShopWindowState : AdvancedWindowState<ShopWindowState, ShopWindow, IEnumerable<ShopCategoryModel>>
    {
        protected override IEnumerable<ShopCategoryModel> ConvertStateModelToWindowModel()
        {
            return Game.ShopManager.ShopCategories;
        }

        public ShopWindowState ShowCategory(ShopItemType type)
        {
            window.ShowCategory(type);
            return this;
        }

        public ShopWindowState ShowItem(Predicate<IShopItem> predicate)
        {
            window.ShowItem(predicate);
            return this;
        }

        public ShopWindowState SetupEnterModel(ShopEnterModel enterModel)
        {
            Game.ShopManager.NotifyShopEnter(enterModel);
            return this;
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            Game.ShopManager.shopUpdated += OnShopUpdated;
        }

        protected override void OnStopState()
        {
            Game.ShopManager.shopUpdated -= OnShopUpdated;
            base.OnStopState();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.buyItem += OnBuyItem;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.buyItem -= OnBuyItem;
        }

        private void OnShopUpdated(IEnumerable<ShopCategoryModel> categories)
        {
            SetupWindow();
        }

        private void OnBuyItem(IShopItem item)
        {
            // A store pack (or an in-app offer pack) is paid in the store; its reward comes with
            // the server's purchase message.
            if (item is InAppPurchaseShopItemModel)
            {
                Game.PaymentManager.BuyItem(item.Id, DoNothing, DoNothing);
                return;
            }
            var offerPack = item as OfferPackShopItemModel;
            if (offerPack != null && offerPack.UseInAppPrice)
            {
                Game.PaymentManager.BuyItem(offerPack.InAppPrice, DoNothing, DoNothing);
                return;
            }
            Game.ShopManager.Buy(item, reward => window.AnimateItemAfterBuy(item, () => Game.RewardManager.ShowAndClaim(reward)), DoNothing);
        }
    }
}
