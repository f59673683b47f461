using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Player;

namespace Assets.Code.Utils.Shop
{
    public static class ShopHelper
    {
        /// <summary>
        /// The shop item model for an item of a category's content, by the kind of its content.
        /// An in-app pack needs the store's product; until the store has told it, the pack stands
        /// as a plain item, and the shop replaces the category's items once the products arrive.
        /// </summary>
        public static IShopItem CreateItem(ShopItemContentModel shopItem, BackpackModel backpack)
        {
            var booster = shopItem as BoosterShopItemContentModel;
            if (booster != null)
            {
                return new BoosterShopItemModel(booster, backpack);
            }

            var giftCode = shopItem as GiftCodeShopItemContentModel;
            if (giftCode != null)
            {
                return new GiftCodeShopItemModel(giftCode);
            }

            var inAppPurchase = shopItem as InAppPurchaseShopItemContentModel;
            if (inAppPurchase != null)
            {
                var product = Game.Instance.PaymentManager.InAppPurchasePacks.FirstOrDefault(p => p.Id == inAppPurchase.Id);
                if (product != null)
                {
                    return new InAppPurchaseShopItemModel(inAppPurchase, product, Game.Instance.PaymentManager);
                }
            }

            return new ShopItemModel(shopItem);
        }
    }
}
