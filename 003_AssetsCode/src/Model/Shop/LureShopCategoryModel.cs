/*
 * Shop category of lures that builds each additional shop item from the proto item, its next-cards
 * timestamp and the matching lure in the backpack.
 */
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using System.Collections.Generic;

namespace Assets.Code.Model.Shop {
	public class LureShopCategoryModel : AdditionalItemShopCategoryModel<LureShopItemModel, LureContentModel> {
		public LureShopCategoryModel(ShopCategoryContentModel contentItem, BackpackModel backpack, IEnumerable<Content.ShopPackAdRewardedContentModel> allShopRewards) : base(contentItem, backpack, allShopRewards) {
		}

		protected override LureShopItemModel createNew(ShopItem shopItem, float nextCardsTimestamp) {
			return new LureShopItemModel(shopItem, nextCardsTimestamp, backpack.GetLure(shopItem.itemId));
		}
	}
}
