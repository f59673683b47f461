/*
 * Builds a shop bundle offer from content and decides where its reward and its price come from.
 * The reward is either a LiveContent reward named by id or one assembled from the bundle's pack
 * elements. The price is either an in-app price or an in-game price, and UseInAppPrice tells
 * callers which one is set.
 */
using Assets.Code.Managers;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using UnityEngine;
namespace Assets.Code.Model.Content
{
    public class ShopBundleContentModel : BaseOfferContentModel
    {
        private readonly OfferValueMultiplier valueMultiplier;
        private readonly InAppPriceModel inAppPrice;
        private readonly bool useInAppPrice;
        private readonly PriceContentModel price;
        private readonly string shopTitle;

        /// <summary>
        /// Uses the bundle's own shopModel as the prefab path, while the other constructor lets an
        /// offer pack supply one.
        /// </summary>
        public ShopBundleContentModel(ShopBundleProto msg, PaymentManager paymentManager) : this(msg, msg.shopModel, paymentManager)
        {
        }

        public ShopBundleContentModel(ShopBundleProto msg, string shopModel, PaymentManager paymentManager)
        {
            Setup(msg.id, shopModel);
            valueMultiplier = new OfferValueMultiplier(msg.valueMultiplier, msg.valuePercent);

            // A reward id that is marked specified but empty still leads to building the reward
            // from the pack elements.
            if (msg.rewardIdSpecified && (msg.rewardId.Length > 0))
            {
                Reward = LiveContent.GetReward(msg.rewardId);
            }
            else
            {
                Reward = new RewardContentModel(msg.packElements, msg.id, msg.titleTranslationId);
            }

            // A missing or empty in-app price list means an in-game price, and InAppPrice stays
            // null. In the other case Price stays null, so read UseInAppPrice before either one.
            if (msg.price == null || msg.price.prices.Count == 0)
            {
                useInAppPrice = false;
                price = new PriceContentModel(msg.inGamePrice);
            }
            else
            {
                useInAppPrice = true;
                inAppPrice = new InAppPriceModel(paymentManager, msg.price);
            }
            shopTitle = msg.titleTranslationId;
        }

        public override OfferValueMultiplier ValueMultiplier
        {
            get { return valueMultiplier; }
        }

        /// <summary>
        /// Get-only auto-property, so it can be assigned only inside the constructor.
        /// </summary>
        public override RewardContentModel Reward { get; }

        public override InAppPriceModel InAppPrice
        {
            get { return inAppPrice; }
        }

        public override bool UseInAppPrice
        {
            get { return useInAppPrice; }
        }

        public override PriceContentModel Price
        {
            get { return price; }
        }

        public override string ShopTitle
        {
            get { return shopTitle; }
        }
    }
}
