/*
 * Adapts an offered model to the offer shop item by forwarding nearly every member to the wrapped
 * item. The constructor subscribes SignalUpdate to the item's update event, so changes in the
 * offer reach this shop entry's listeners.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;

namespace Assets.Code.Model
{
	public abstract class BaseOfferShopItem<TContentModel, TModel> : BaseOfferShopItem where TContentModel : BaseOfferContentModel where TModel : BaseOfferedModel<TContentModel>
	{
		protected TModel item;

		/// <summary>
		/// A single fixed 1 to 1 range, returned as ElementsAmount for every offer.
		/// </summary>
		private MinMaxModel amount = new MinMaxModel(1f, 1f);

		public BaseOfferShopItem(TModel item)
		{
			this.item = item;
			this.item.update += SignalUpdate;
		}

		public override string Id => item.Id;

		public override string TranslationId => item.Id;

		public override string PrefabPath => item.PrefabPath;

		public override TimeModel ExpireTime => item.ExpireTime;

		public override int PurchaseCount => item.PurchaseCount;

		public override int PurchaseLimit => item.PurchaseLimit;

		/// <summary>
		/// Computed from the item's limit and count. For example, a limit of 5 with 3 bought gives
		/// 2, and the base CanBeBought checks that this is above zero.
		/// </summary>
		public override int PurchaseLeft => item.PurchaseLimit - item.PurchaseCount;

		public override OfferValueMultiplier Multiplier => item.ValueMultiplier;

		public override PackContentModel Pack => item.Reward.CurrentPack;

		public override string PriceText => "";

		public override MinMaxModel ElementsAmount => amount;

		public override InAppPriceModel InAppPrice => item.InAppPrice;

		public override bool UseInAppPrice => item.UseInAppPrice;

		public override PriceContentModel Price => item.Price;

		public override string ShopTitle => item.ShopTitle;

		/// <summary>
		/// IsBuyable uses the wrapped item's own CanBeBought, not the base class's CanBeBought.
		/// </summary>
		public override bool IsBuyable => item.CanBeBought;
	}
}
