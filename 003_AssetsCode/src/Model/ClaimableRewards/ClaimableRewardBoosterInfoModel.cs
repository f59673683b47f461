/*
 * Builds the display data for a booster inside a claimable reward from its proto message. When the
 * proto names a booster id, the live booster content supplies the asset model, icons and
 * translation id. Otherwise those values come straight from the proto's own fields.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.ClaimableRewards {
    public class ClaimableRewardBoosterInfoModel {
        public ClaimableRewardBoosterInfoModel(ClaimableRewardBoosterInfo proto) {
            if (proto.boosterIdSpecified) {
                Booster = LiveContent.GetBooster(proto.boosterId);
                Model = Booster.AssetModel;
                SmallIcon = Booster.SmallIcon;
                LargeIcon = Booster.LargeIcon;
                TranslationId = Booster.TranslationId;
            }
            else {
                Model = AssetBundleEntryModel.Create(proto.model);
                SmallIcon = AssetBundleEntryModel.Create(proto.smallIcon);
                LargeIcon = AssetBundleEntryModel.Create(proto.largeIcon);
                TranslationId = proto.translationId;
            }
        }

        /// <summary>
        /// Left null when the proto gives no booster id, so callers must check it before use.
        /// </summary>
        public BoosterContentModel Booster { get; }
        public AssetBundleEntryModel Model { get; }
        public AssetBundleEntryModel SmallIcon { get; }
        public AssetBundleEntryModel LargeIcon { get; }
        public string TranslationId { get; }
    }
}
