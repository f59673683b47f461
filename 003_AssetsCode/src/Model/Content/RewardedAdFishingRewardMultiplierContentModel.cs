using Assets.Code.Managers;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>An ad watched after fishing to multiply the fishing reward.</summary>
    public class RewardedAdFishingRewardMultiplierContentModel : RewardedAdContentModel
    {
        public RewardedAdFishingRewardMultiplierContentModel(RewardedAdsManager manager, RewardedAdProto msg) : base(manager, msg)
        {
        }
    }
}
