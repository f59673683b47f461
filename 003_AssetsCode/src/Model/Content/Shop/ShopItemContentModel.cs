/*
 * Base shop item with icons, flags and a reward looked up by id, plus a standard variant whose
 * price ignores the fishery. Order is set after construction through SetOrder and drives
 * CompareTo. ShopItemType has a public setter so a category can assign its type to an item.
 */
using System;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Enums;

namespace Assets.Code.Model.Content.Shop
{
    public abstract class ShopItemContentModel : IconItemContentModel, IComparable<ShopItemContentModel>
    {
        public bool BestOffer{ get; private set; }
        public string LockId { get; private set; }
        
        public bool MostPopular { get; private set; }
        public ShopItemType ShopItemType { get; set; }

        /// <summary>
        /// Resolved through LiveContent by the stored reward id on every read.
        /// </summary>
        public RewardContentModel Reward { get { return LiveContent.GetReward(rewardId); } }
        
        public int Order { get; private set; }

        private readonly string rewardId;

        /// <summary>
        /// Both icon entries are converted and passed to Setup from the icon base class before the
        /// flags are stored.
        /// </summary>
        protected ShopItemContentModel(string id, string translationId, 
            AssetBundleEntryProto smallIcon, AssetBundleEntryProto largeIcon,
            string reward, bool mostPopular, bool bestOffer, string lockId) : base(id, translationId)
        {
            rewardId = reward;
            Setup(AssetBundleEntryModel.Create(smallIcon), AssetBundleEntryModel.Create(largeIcon));
            MostPopular = mostPopular;
            BestOffer = bestOffer;
            LockId = lockId;
        }

        public abstract PriceContentModel GetPrice(string fisheryId);

        public int CompareTo(ShopItemContentModel other)
        {
            return Order.CompareTo(other.Order);
        }

        /// <summary>
        /// Changes the sort key used by CompareTo. Callers re-sort any list that already holds this
        /// item.
        /// </summary>
        public void SetOrder(int order)
        {
            Order = order;
        }
    }

    public class StandardShopItemContentModel : ShopItemContentModel
    {
        /// <summary>
        /// Standard items always get an empty LockId.
        /// </summary>
        public StandardShopItemContentModel(ShopItemProto msg)
            : base(msg.id, msg.translationId, msg.smallIconAssetBundleEntry, msg.largeIconAssetBundleEntry, msg.reward, msg.mostPopular, msg.bestOffer, "")
        {
            price = new PriceContentModel(msg.defaultPrice);
        }

        /// <summary>
        /// Returns the same default price for any fisheryId, including null.
        /// </summary>
        public override PriceContentModel GetPrice(string fisheryId)
        {
            return price;
        }

        private readonly PriceContentModel price;
    }
}
