using Assets.Code.Managers;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>An ad watched to speed up the opening of a timed booster.</summary>
    public class RewardedAdTimedBoosterSpeedUpContentModel : RewardedAdContentModel
    {
        public RewardedAdTimedBoosterSpeedUpContentModel(RewardedAdsManager manager, RewardedAdProto msg) : base(manager, msg)
        {
        }
    }
}
