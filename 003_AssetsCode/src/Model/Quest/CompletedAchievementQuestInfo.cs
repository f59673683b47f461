/*
 * Completed-quest message for achievement quests, whose title is the quest's condition text
 * because no separate title exists.
 */
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Quest {
    public class CompletedAchievementQuestInfo : CompletedQuestInfo<AchievementQuestModel> {
        public CompletedAchievementQuestInfo(AchievementQuestModel questModel, ClaimableRewardModel reward)
            : base(questModel, reward) { }

        public override string TitleTranslation {
            get {
                return questModel.ConditionTranslation;
            }
        }
    }
}
