/*
 * GIFT_CODE message carrying the claimable reward it was constructed with.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Messages
{
    public class GiftCodeMessage : AsynchronousMessage
    {
        public GiftCodeMessage(ClaimableRewardModel reward)
        {
            Reward = reward;
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.GIFT_CODE; } }

        public string Message { get; private set; }

        public ClaimableRewardModel Reward { get; private set; }
    }
}
