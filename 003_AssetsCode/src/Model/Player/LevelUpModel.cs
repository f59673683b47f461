/*
 * Carries a level-up notice, the new level and its reward, as an asynchronous message.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
    public class LevelUpModel : AsynchronousMessage
    {
        public LevelUpModel(LevelUpMessage msg, ClaimableRewardModel receivedRewardModel)
        {
            Level = msg.currentLevel;
            Reward = receivedRewardModel;
        }

        public int Level { get; private set; }
        public ClaimableRewardModel Reward { get; private set; }
        /// <summary>
        /// Fixed type, which marks every instance as a level-up message.
        /// </summary>
        public AsynchronousMessageType Type { get { return AsynchronousMessageType.LEVEL_UP; }}
    }
}
