/*
 * Shop entry for an offer pack: all data comes from the wrapped OfferPackModel, and only the item
 * type is fixed here.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;

namespace Assets.Code.Model
{
	public class OfferPackShopItemModel : BaseOfferShopItem<OfferPackContentModel, OfferPackModel>
	{
		public OfferPackShopItemModel(OfferPackModel item)
			: base(item)
		{
		}

		public override ShopItemType ShopItemType => ShopItemType.OFFER_PACK;
	}
}
