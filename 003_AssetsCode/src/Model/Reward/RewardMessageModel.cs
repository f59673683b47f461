/*
 * Base for asynchronous messages that hand the player a claimable reward. The reward is fixed at
 * construction, and each subclass supplies the message type.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Reward {
    public abstract class RewardMessageModel : AsynchronousMessage {
        public RewardMessageModel(ClaimableRewardModel reward) {
            this.Reward = reward;
        }
        public abstract AsynchronousMessageType Type
        {
            get;
        }
        
        public ClaimableRewardModel Reward
        {
            get;
            private set;
        }
    }
}
