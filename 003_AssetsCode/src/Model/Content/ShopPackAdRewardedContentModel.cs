/*
 * Rewarded ad placement shown as a shop pack. It reads its reward id, translation id and shop
 * order from the ad parameters, and its shop item type is always SOFT_CURRENCY.
 */
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    public class ShopPackAdRewardedContentModel : RewardedAdContentModel
    {
        private readonly string rewardId;
        public AssetBundleEntryModel LargeIcon { get; private set; }
        public RewardContentModel Reward
        {
            get { return LiveContent.GetReward(rewardId); }
        }
        public string TranslationId { get; private set; }
        public ShopItemType ShopItemType { get; private set; }
        public int ShopOrder { get; private set; }

        public ShopPackAdRewardedContentModel(RewardedAdsManager manager, RewardedAdProto msg) : base(manager, msg)
        {
            // Each of the three parameter reads throws if its key is missing. int.Parse also
            // throws if "shopOrder" is not an integer.
            rewardId = parameters["rewardId"];
            LargeIcon = AssetBundleEntryModel.Create(msg.largeIcon);
            TranslationId = parameters["translationId"];
            ShopItemType = ShopItemType.SOFT_CURRENCY;
            ShopOrder = int.Parse(parameters["shopOrder"]);
        }
    }
}
