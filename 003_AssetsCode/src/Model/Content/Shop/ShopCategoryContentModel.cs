/*
 * Builds a shop category from content. It resolves its visible items through LiveContent and sorts
 * them by their order, and categories compare by their own Order.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Proto.Content;
using System;
using System.Collections.Generic;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Shop
{
    public class ShopCategoryContentModel : TranslatableItemContentModel, IComparable<ShopCategoryContentModel>
    {
        private List<ShopItemContentModel> shopItems;

        public ShopCategoryContentModel(ShopCategoryProto shopCategoryMsg) : base(shopCategoryMsg.id, shopCategoryMsg.translationId)
        {
            ShopItemType = shopCategoryMsg.shopItemType.ToContentModel();

            // Entries marked not visible are dropped before lookup. Each item returned by
            // LiveContent then gets this entry's order and this category's ShopItemType set on it.
            shopItems = shopCategoryMsg.shopItems.FindAll(s => s.visible)
                .ConvertAll(shopItem =>
                {
                    var itm = LiveContent.GetShopItem(shopItem.id);
                    itm.SetOrder(shopItem.order);
                    itm.ShopItemType = ShopItemType;
                    return itm;
                });
            // Sort uses ShopItemContentModel.CompareTo, which means ascending Order. List.Sort is
            // unstable, so items with equal order have no fixed relative position.
            shopItems.Sort();

            Order = shopCategoryMsg.order;
            Visible = shopCategoryMsg.visible;
        }

        public int CompareTo(ShopCategoryContentModel other)
        {
            return Order.CompareTo(other.Order);
        }

        public ICollection<ShopItemContentModel> ShopItems
        {
            get { return shopItems; }
        }

        public ShopItemType ShopItemType { get; private set; }
        public int Order { get; private set; }
        public bool Visible { get; private set; }
    }
}
