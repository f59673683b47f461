/*
 * Shop item models that combine a content item with runtime context and expose the IShopItem view
 * the shop uses. ShopItemModel reads price, pack and flags from its content. Subclasses change
 * these for gift codes, boosters and in-app purchases, and for lures and premium boosters built
 * from server shop items. Price depends on the last fishery, so SetupLastFishery has to run before
 * Price or DefaultPrice is read.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Utils.Shop;
using Assets.Code.Managers.LockFeature;

namespace Assets.Code.Model
{
    public class ShopItemModel : IconContentItemModel<ShopItemContentModel>, IShopItem
    {
        /// <summary>
        /// Stays null until SetupLastFishery is called; reading Price before that throws
        /// NullReferenceException on lastFishery.Id.
        /// </summary>
        private FisheryModel lastFishery = null;
        private LockFeatureModel lockFeatureModel;

        public ShopItemModel(ShopItemContentModel contentItem) : base(contentItem) { }

        public void SetupLastFishery(FisheryModel lastFishery)
        {
            this.lastFishery = lastFishery;
        }

        public void SetupLockFeatureModel(LockFeatureModel lockFeatureModel)
        {
            this.lockFeatureModel = lockFeatureModel;
        }

        public virtual PriceContentModel Price
        {
            // The content item picks the price by the last fishery's id.
            get { return contentItem.GetPrice(lastFishery.Id); }
        }

        public SinglePriceContentModel DefaultPrice
        {
            // Null when the item has no price, as for InAppPurchaseShopItemModel, whose Price is
            // always null.
            get { return Price == null ? null : Price.DefaultPrice; }
        }

        /// <summary>
        /// Set by ShopCategoryModel on the item with the lowest Order in its category.
        /// </summary>
        public string ShopCategoryLabelTranslationId { get; set; }

        public ShopItemType ShopItemType
        {
            get { return contentItem.ShopItemType; }
        }

        public virtual string PriceText
        {
            // Base items return null here; InAppPurchaseShopItemModel returns the localized price
            // of its purchase model.
            get { return null; }
        }

        public virtual PackContentModel Pack
        {
            get { return contentItem.Reward.CurrentPack; }
        }

        public virtual MinMaxModel ElementsAmount
        {
            // Takes the amount range of the pack's first element only.
            get { return Pack.FirstPackElement.Amount; }
        }

        public bool MostPopular
        {
            get { return contentItem.MostPopular; }
        }

        public bool BestOffer
        {
            get { return contentItem.BestOffer; }
        }

        public virtual bool IsBuyable
        {
            get { return true; }
        }

        public virtual bool IsAd
        {
            get { return false; }
        }

        public int Order
        {
            get { return contentItem.Order; }
        }

        public string LockId
        {
            get { return this.contentItem.LockId; }
        }

        /// <summary>
        /// Explicit interface implementation: the lock model can be reached only through an
        /// IShopItem reference, and it is null until SetupLockFeatureModel runs.
        /// </summary>
        LockFeatureModel IShopItem.LockFeatureModel
        {
            get { return this.lockFeatureModel; }
        }
    }

    public class GiftCodeShopItemModel : ShopItemModel
    {
        /// <summary>
        /// Copied once from the content in the constructor; this class never changes it.
        /// </summary>
        public int secondsLeft;

        public GiftCodeShopItemModel(GiftCodeShopItemContentModel contentItem) : base(contentItem)
        {
            this.secondsLeft = contentItem.secondsLeft;
        }

        public override bool IsBuyable
        {
            get { return false; }
        }

        public override MinMaxModel ElementsAmount
        {
            // Gift codes always report exactly one element, a range of 1 to 1, instead of reading
            // the pack.
            get { return new MinMaxModel(1, 1); }
        }
    }

    public class BoosterShopItemModel : ShopItemModel
    {
        private BoosterShopItemContentModel boosterItem;
        private BackpackModel backpack;

        public BoosterShopItemModel(BoosterShopItemContentModel boosterItem, BackpackModel backpack) : base(boosterItem)
        {
            this.boosterItem = boosterItem;
            this.backpack = backpack;
        }

        public string BoosterType
        {
            get { return boosterItem.BoosterType; }
        }

        public override AssetBundleEntryModel LargeIcon
        {
            get { return boosterItem.LargeIcon; }
        }

        public UnityEngine.Color FrameColor
        {
            get { return boosterItem.FrameColor; }
        }

        public UnityEngine.Color TextColor
        {
            get { return boosterItem.TextColor; }
        }

        public BoosterModel Booster
        {
            // Resolved from the backpack on each read, using the id of the pack's first booster,
            // so it reflects the backpack's current state.
            get { return backpack.GetBooster(Pack.FirstBooster.Id); }
        }

        public RodModel SpecifiedRodCard
        {
            // Reads through Booster, so it performs the same backpack lookup each time.
            get { return this.Booster.BoosterParams.SpecifiedRodCard; }
        }
    }

    public class InAppPurchaseShopItemModel : ShopItemModel
    {
        private InAppPurchaseContentItemModel model;
        private InAppPurchaseShopItemContentModel inAppPurchaseContentItem;
        private InAppPriceModel inAppPrice;

        public InAppPurchaseShopItemModel(InAppPurchaseShopItemContentModel inAppPurchaseContentItem,
            InAppPurchaseContentItemModel model, Managers.PaymentManager paymentManager) : base(inAppPurchaseContentItem)
        {
            this.inAppPurchaseContentItem = inAppPurchaseContentItem;
            this.model = model;
            // The in-app price model is created once per item for the purchase model's id.
            this.inAppPrice = new InAppPriceModel(paymentManager, model.Id);
        }

        public override PriceContentModel Price
        {
            // Always null, so DefaultPrice is null too and the shown price comes from PriceText or
            // InAppPrice.
            get { return null; }
        }

        public override PackContentModel Pack
        {
            get { return inAppPurchaseContentItem.Reward.CurrentPack; }
        }

        public override string PriceText
        {
            get { return model.LocalizedPrice; }
        }

        public InAppPriceModel InAppPrice
        {
            get { return inAppPrice; }
        }

        public override AssetBundleEntryModel LargeIcon
        {
            get { return this.inAppPurchaseContentItem.LargeIcon; }
        }
    }

    public class LureShopItemModel : AdditionalShopItem<Model.Content.Item.Lure.LureContentModel>
    {
        public LureShopItemModel(Proto.ShopItem lureShopItem, float nextCardsTimestamp, LureModel lure)
            : base(lureShopItem, nextCardsTimestamp, LiveContent.GetLure(lureShopItem.itemId))
        {
            this.Lure = lure;
        }

        public LureModel Lure { get; }

        /// <summary>
        /// A fixed type, regardless of the proto item.
        /// </summary>
        public override ShopItemType ShopItemType
        {
            get { return ShopItemType.LURE; }
        }
    }

    public class PremiumBoosterShopItemModel : AdditionalShopItem<Model.Content.Item.Booster.BoosterContentModel>
    {
        public PremiumBoosterShopItemModel(Proto.ShopItem boosterShopItem, float nextCardsTimestamp,
            BoosterModel booster)
            : base(boosterShopItem, nextCardsTimestamp, LiveContent.GetBooster(boosterShopItem.itemId))
        {
            this.Booster = booster;
        }

        public BoosterModel Booster { get; }

        public override ShopItemType ShopItemType
        {
            get { return ShopItemType.PREMIUM_BOOSTER; }
        }
    }
}
