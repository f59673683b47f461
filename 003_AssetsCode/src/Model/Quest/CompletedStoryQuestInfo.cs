/*
 * Completed-quest info for story quests. It passes the quest and its claimable reward to the
 * generic base and takes its title translation from the quest model.
 */
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Quest
{
    public class CompletedStoryQuestInfo : CompletedQuestInfo<StoryQuestModel>
    {
        public CompletedStoryQuestInfo(StoryQuestModel questModel, ClaimableRewardModel reward)
            : base(questModel, reward)
        {
        }

        public override string TitleTranslation
        {
            get { return questModel.TitleTranslation; }
        }
    }
}
