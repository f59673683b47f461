using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Lure
{
    /// <summary>
    /// One level of a lure: how it looks at that level, the cards fused to reach it, the price of
    /// the fusion and the experience it gives.
    /// </summary>
    public class LureUpgradeContentModel
    {
        public LureUpgradeContentModel(LureUpgradeProto msg)
        {
            Id = msg.id;
            SmallIcon = AssetBundleEntryModel.Create(msg.smallIconAssetBundleEntry);
            LargeIcon = AssetBundleEntryModel.Create(msg.largeIconAssetBundleEntry);
            AssetModel = AssetBundleEntryModel.Create(msg.modelAssetBundleEntry);
            FusionQuantity = msg.fusionQuantity;
            FusionExpReward = msg.fuseExpReward;
            UpgradePrice = new PriceContentModel(msg.fusionPrice);
            MeanWeight = msg.meanWeight;
        }

        public string Id { get; private set; }
        public AssetBundleEntryModel SmallIcon { get; private set; }
        public AssetBundleEntryModel LargeIcon { get; private set; }
        public AssetBundleEntryModel AssetModel { get; private set; }
        public int FusionQuantity { get; private set; }
        public int FusionExpReward { get; private set; }
        public PriceContentModel UpgradePrice { get; private set; }
        public float MeanWeight { get; private set; }
    }
}
