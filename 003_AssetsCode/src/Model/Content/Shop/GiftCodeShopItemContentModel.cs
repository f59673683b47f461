using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Shop
{
    /// <summary>A gift code shown in the shop; it is not bought, so it has no price.</summary>
    public class GiftCodeShopItemContentModel : ShopItemContentModel
    {
        /// <summary>Seconds the gift code stays valid, as the content gives them.</summary>
        public int secondsLeft;

        public GiftCodeShopItemContentModel(GiftCodeShopItemProto msg)
            : base(msg.id, msg.translationId, msg.smallIconAssetBundleEntry, msg.largeIconAssetBundleEntry, msg.reward, msg.mostPopular, msg.bestOffer, "")
        {
            secondsLeft = msg.secondsLeft;
        }

        public override PriceContentModel GetPrice(string fisheryId)
        {
            return null;
        }
    }
}
