using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model
{
    /// <summary>The reward the server gave for a finished challenge; it waits among the messages
    /// until a screen shows it.</summary>
    public class ChallengeReceivedRewardModel : AsynchronousMessage
    {
        public ChallengeReceivedRewardModel(ClaimableRewardModel reward)
        {
            Reward = reward;
        }

        public ClaimableRewardModel Reward { get; private set; }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.CHALLENGE_REWARD; } }
    }
}
