/*
 * Models a shop entry built from a server ShopItem message, wrapping an icon content model and
 * tracking its price, remaining purchases and the time its cards are replaced. The constructor
 * copies the message fields once. Update later refreshes only the pack id, price, remaining amount
 * and timestamp, so ItemId, Order and ContentAmount keep their constructor values. Subclasses
 * supply only the ShopItemType.
 */
using Assets.Code.Enums;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
	public abstract class AdditionalShopItem<T> : IconContentItemModel<T>, IShopItem, UpdatableModel where T : IconItemContentModel
	{
		private string packId;

		private PriceContentModel price;

		private float nextCardsTime;

		public abstract ShopItemType ShopItemType { get; }

		public AdditionalShopItem(ShopItem shopItem, float nextCardsTimestamp, T contentModel)
			: base(contentModel)
		{
			packId = shopItem.packId;
			Price = new PriceContentModel(shopItem.price);
			ElementsAmount = new MinMaxModel(1f, 1f);
			// Remaining purchases are the limit minus what was already bought. For example, a
			// limit of 3 with 1 bought gives 2, and IsBuyable stays true while this is above zero.
			Amount = shopItem.purchasedLimit - shopItem.alreadyBoughtAmount;
			// The constructor writes the field directly, bypassing the NextCardsTimestamp setter
			// and its UpdateValue call.
			nextCardsTime = nextCardsTimestamp;
			ItemId = shopItem.itemId;
			Order = shopItem.order;
			ContentAmount = shopItem.contentAmount;
		}

		public void SetupLastFishery(FisheryModel lastFishery)
		{
		}

		public void SetupLockFeatureModel(LockFeatureModel lockFeatureModel)
		{
		}

		public void Update(ShopItem shopItem, float nextCardsTimestamp)
		{
			// The four assignments run between Lock and Unlock, the pairing the other models here
			// use for multi-field updates.
			Lock();
			packId = shopItem.packId;
			Price = new PriceContentModel(shopItem.price);
			Amount = shopItem.purchasedLimit - shopItem.alreadyBoughtAmount;
			NextCardsTimestamp = nextCardsTimestamp;
			Unlock();
		}

		/// <summary>
		/// Id follows the pack id, which Update can change. The category matches incoming messages
		/// by ItemId, which stays fixed.
		/// </summary>
		public override string Id => packId;

		public string ItemId { get; }

		public PriceContentModel Price
		{
			get
			{
				return price;
			}
			protected set
			{
				UpdateValue(ref price, value);
			}
		}

		public SinglePriceContentModel DefaultPrice => Price.DefaultPrice;

		public string ShopCategoryLabelTranslationId { get; set; }

		public PackContentModel Pack => null;

		public string PriceText => null;

		public MinMaxModel ElementsAmount { get; }

		public float NextCardsTimestamp
		{
			get
			{
				return nextCardsTime;
			}
			protected set
			{
				UpdateValue(ref nextCardsTime, value);
			}
		}

		public bool MostPopular => false;

		public bool BestOffer => false;

		public virtual bool IsBuyable => Amount > 0;

		public virtual bool IsAd => false;

		public int Order { get; }

		public int ContentAmount { get; }

		public LockFeatureModel LockFeatureModel => null;

		public string LockId => null;
	}
}
