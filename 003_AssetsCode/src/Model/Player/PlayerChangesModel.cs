/*
 * Message carrying a new gear level and its claimable reward, always typed as
 * PLAYER_CHANGES_GEAR_LEVEL for asynchronous handling.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Player
{
    public class PlayerChangesModel : AsynchronousMessage
    {
        public int Level { get; private set; }
        public ClaimableRewardModel Reward { get; private set; }
        public AsynchronousMessageType Type { get { return AsynchronousMessageType.PLAYER_CHANGES_GEAR_LEVEL; } }

        public PlayerChangesModel(ClaimableRewardModel reward, int level)
        {
            Level = level;
            Reward = reward;
        }
    }
}
