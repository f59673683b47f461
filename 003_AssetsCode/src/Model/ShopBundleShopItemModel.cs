/*
 * Shop entry for a shop bundle, forwarding to ShopBundleModel like the other offers and fixing
 * only the item type.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;

namespace Assets.Code.Model
{
	public class ShopBundleShopItemModel : BaseOfferShopItem<ShopBundleContentModel, ShopBundleModel>
	{
		public ShopBundleShopItemModel(ShopBundleModel item)
			: base(item)
		{
		}

		/// <summary>
		/// Uses the bundle's instance id, while the inherited TranslationId still reads item.Id.
		/// </summary>
		public override string Id => item.InstanceId;

		public override ShopItemType ShopItemType => ShopItemType.SHOP_BUNDLE;
	}
}
