/*
 * Holds one achievement level: its order and quest, fixed when built, and a reward id resolved
 * through LiveContent each time Reward is read.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Quest
{
    /// <summary>A level of an achievement: its quest and the reward for completing it.</summary>
    public class AchievementLevelContentModel
    {
        private readonly string rewardId;

        public AchievementLevelContentModel(AchievementLevelProto msg, AchievementQuestContentModel quest)
        {
            Order = msg.order;
            Quest = quest;
            rewardId = msg.rewardId;
        }

        public int Order { get; private set; }
        public AchievementQuestContentModel Quest { get; private set; }
        /// <summary>
        /// Looked up anew on every read and not cached here, so each call goes through
        /// LiveContent.GetReward with the stored id.
        /// </summary>
        public RewardContentModel Reward { get { return LiveContent.GetReward(rewardId); } }
    }
}
