using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Clans
{
    /// <summary>The answer to a lure donation to a clan mate: whether it went through and the reward for it.</summary>
    public class ClanDonationReplyModel
    {
        public ClanDonationReplyModel(SendClanDonationReply reply, ClaimableRewardModel reward)
        {
            Result = reply.result;
            Reward = reward;
        }

        public bool Result { get; private set; }

        public ClaimableRewardModel Reward { get; private set; }
    }
}
