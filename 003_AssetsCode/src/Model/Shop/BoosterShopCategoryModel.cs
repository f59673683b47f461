/*
 * Shop category holding two kinds of boosters. Premium boosters are created per shop item and
 * paired with the backpack's booster, while normal boosters are taken from a shared dictionary.
 * Update refreshes both kinds and reports whether anything changed.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Shop {
	public class BoosterShopCategoryModel : AdditionalItemShopCategoryModel<PremiumBoosterShopItemModel, BoosterContentModel> {
		public BoosterShopCategoryModel(ShopCategoryContentModel contentItem, BackpackModel backpack, IEnumerable<ShopPackAdRewardedContentModel> allShopRewards) : base(contentItem, backpack, allShopRewards) {
		}

		protected override PremiumBoosterShopItemModel createNew(ShopItem shopItem, float nextCardsTimestamp) {
			return new PremiumBoosterShopItemModel(shopItem, nextCardsTimestamp, backpack.GetBooster(shopItem.itemId));
		}

		public bool Update(ShopAdditionalItemsMessage msg, Dictionary<string, BoosterShopItemModel> allBoosters) {
			// The non-short-circuit | makes sure the normal boosters are refreshed even when the
			// premium update already reported a change. An unknown booster id throws
			// KeyNotFoundException.
			return UpdateAndCheckForNew(msg.premiumBoosters) |
				UpdateNormalBoosters(msg.boosters.Select(b => allBoosters[b]).ToList());
		}

		private bool UpdateNormalBoosters(List<BoosterShopItemModel> boosters) {
			// The normal boosters are removed and re-added, so the list is replaced as a whole.
			var oldBoosters = ShopItems.Where(i => i is BoosterShopItemModel).ToList();
			Remove(oldBoosters);
			Add(boosters.Select(b => b as IShopItem).ToList());
			// True if the old and new sets differ in either direction; order and duplicates are
			// ignored, so going from [A,B] to [B,A] gives false.
			return !oldBoosters.All(b => boosters.Contains(b as BoosterShopItemModel)) || !boosters.All(b => oldBoosters.Contains(b));
		}
	}
}
