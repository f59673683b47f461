using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Shop
{
    /// <summary>
    /// A pack sold in the platform store. Pearl (hard currency) and gold (soft currency) packs are
    /// currency packs; offer packs and shop bundles are not.
    /// </summary>
    public class InAppPurchaseShopItemContentModel : ShopItemContentModel
    {
        public InAppPurchaseShopItemContentModel(InAppPurchasePackProto msg)
            : base(msg.id, msg.translationId, msg.smallIconAssetBundleEntry, msg.largeIconAssetBundleEntry, msg.reward, msg.mostPopular, msg.bestOffer, "")
        {
            PackType = msg.type;
            // The shop shows store packs in their own categories: currency packs as in-app
            // purchases, the others as what they are.
            ShopItemType = IsCurrency ? ShopItemType.IN_APP_PURCHASE : PackType == PurchasePackTypeEnumProto.OFFER_PACK ? ShopItemType.OFFER_PACK : ShopItemType.SHOP_BUNDLE;
            FrameColor = BoosterShopItemContentModel.ParseColor(msg.frameColor);
            SetOrder(msg.order);
        }

        public PurchasePackTypeEnumProto PackType { get; private set; }
        public UnityEngine.Color FrameColor { get; private set; }

        public bool IsCurrency
        {
            get { return PackType == PurchasePackTypeEnumProto.PEARL_PACK || PackType == PurchasePackTypeEnumProto.GOLD_PACK; }
        }

        /// <summary>Paid in the store, so there is no price in game resources.</summary>
        public override PriceContentModel GetPrice(string fisheryId)
        {
            return null;
        }
    }
}
