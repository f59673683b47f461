/*
 * Base for offer-style shop entries. Subclasses supply identity, prices, expiry and purchase
 * counts, and this class derives DefaultPrice and CanBeBought from them. The shop-layout members
 * are fixed: the category label is empty, Order is -1, the entry is never best offer or most
 * popular, and it has no lock.
 */
using Assets.Code.Enums;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;

namespace Assets.Code.Model
{
	public abstract class BaseOfferShopItem : BaseUpdatableModel, IShopItem, UpdatableModel
	{
		public abstract string Id { get; }

		public abstract string TranslationId { get; }

		public abstract string PrefabPath { get; }

		public abstract TimeModel ExpireTime { get; }

		public abstract int PurchaseCount { get; }

		public abstract int PurchaseLimit { get; }

		public abstract int PurchaseLeft { get; }

		public abstract OfferValueMultiplier Multiplier { get; }

		public abstract PackContentModel Pack { get; }

		public abstract string PriceText { get; }

		public abstract MinMaxModel ElementsAmount { get; }

		public abstract InAppPriceModel InAppPrice { get; }

		public abstract bool UseInAppPrice { get; }

		public abstract string ShopTitle { get; }

		public abstract bool IsBuyable { get; }

		public abstract ShopItemType ShopItemType { get; }

		public abstract PriceContentModel Price { get; }

		public virtual void SetupLastFishery(FisheryModel lastFishery)
		{
		}

		public void SetupLockFeatureModel(LockFeatureModel lockFeatureModel)
		{
		}

		/// <summary>
		/// This reads through the abstract Price, so a subclass must return a non-null Price before
		/// DefaultPrice is used.
		/// </summary>
		public SinglePriceContentModel DefaultPrice => Price.DefaultPrice;

		public string ShopCategoryLabelTranslationId
		{
			get
			{
				return "";
			}
			// The setter discards its value, so the label always reads as empty.
			set
			{
			}
		}

		public AssetBundleEntryModel LargeIcon => null;

		public int Order => -1;

		public bool BestOffer => false;

		public bool MostPopular => false;

		/// <summary>
		/// Both conditions must hold. For example, 2 purchases left with TimeToEnd at 0 gives
		/// false. TimeToEnd is clamped at zero, so an expired offer reads exactly 0.
		/// </summary>
		public bool CanBeBought => PurchaseLeft > 0 && ExpireTime.TimeToEnd > 0f;

		public virtual bool IsAd => false;

		public LockFeatureModel LockFeatureModel => null;

		public string LockId => null;
	}
}
