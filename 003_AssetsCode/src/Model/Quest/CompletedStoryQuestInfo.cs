using Assets.Code.Model.Reward;

namespace Assets.Code.Model.Quest
{
    /// <summary>
    /// Completion info for a story quest; the title comes from the quest itself.
    /// </summary>
    public class CompletedStoryQuestInfo : CompletedQuestInfo<StoryQuestModel>
    {
        public CompletedStoryQuestInfo(StoryQuestModel questModel, ReceivedRewardModel reward)
            : base(questModel, reward)
        {
        }

        public override string TitleTranslation
        {
            get { return questModel.TitleTranslation; }
        }
    }
}
