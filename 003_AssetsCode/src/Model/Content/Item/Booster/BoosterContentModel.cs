/*
 * Builds a booster item from its proto and wraps its parameter pack. Both lookup methods delegate
 * to that pack, which resolves parameter ids against the live content table on every call.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Booster
{
    /// <summary>A booster pack: what it draws depends on the fishery or league it is opened for.</summary>
    public class BoosterContentModel : ModelItemContentModel, AbstractBoosterContentModel
    {
        public BoosterContentModel(BoosterProto msg)
            : base(msg.id, msg.translationId, AssetBundleEntryModel.Create(msg.smallIconAssetBundleEntry),
                AssetBundleEntryModel.Create(msg.largeIconAssetBundleEntry), AssetBundleEntryModel.Create(msg.modelAssetBundleEntry))
        {
            PackElementIcon = AssetBundleEntryModel.Create(msg.packElementIconAssetBundleEntry);
            HcPricing = msg.hcPricing;
            // A null paramsPack message still yields a pack, with no entries, so both lookups
            // return null instead of throwing.
            ParamsPack = new BoosterParamsPack(msg.paramsPack);
        }

        public AssetBundleEntryModel PackElementIcon { get; private set; }
        public float HcPricing { get; private set; }
        public BoosterParamsPack ParamsPack { get; private set; }

        public BoosterParamsContentModel GetParamsForFishery(string fisheryId)
        {
            // Falls back to the pack's default parameters when the fishery is not named, and gives
            // null if there is no default either.
            return ParamsPack.GetParamsForFishery(fisheryId);
        }

        public BoosterParamsContentModel GetParamsForLeague(string leagueId)
        {
            return ParamsPack.GetParamsForLeague(leagueId);
        }
    }
}
