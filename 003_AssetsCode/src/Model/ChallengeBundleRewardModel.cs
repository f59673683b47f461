using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model
{
    /// <summary>The reward of the shop bundle offered with a challenge.</summary>
    public class ChallengeBundleRewardModel
    {
        public ClaimableRewardModel Reward { get; private set; }
    }
}
