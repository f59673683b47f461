/*
 * UNLOCK_FISHERY message that pairs the unlocked fishery's id, copied from the server message,
 * with a reward model that is built elsewhere and passed in.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Messages
{
    public class FisheryUnlockedMessage : AsynchronousMessage
    {
        public FisheryUnlockedMessage(UnlockedFisheryMessage msg, ClaimableRewardModel reward)
        {
            FisheryId = msg.fisheryId;
            Reward = reward;
        }

        public string FisheryId { get; private set; }
        public ClaimableRewardModel Reward { get; private set; }

        public AsynchronousMessageType Type {  get { return AsynchronousMessageType.UNLOCK_FISHERY; } }
    }
}
