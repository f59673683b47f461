using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model
{
    /// <summary>The reward the server gave for a finished challenge.</summary>
    public class ChallengeReceivedRewardModel
    {
        public ChallengeReceivedRewardModel(ClaimableRewardModel reward)
        {
            Reward = reward;
        }

        public ClaimableRewardModel Reward { get; private set; }
    }
}
