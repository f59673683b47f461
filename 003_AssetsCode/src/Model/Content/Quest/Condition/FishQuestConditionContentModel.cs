using Assets.Code.Model.Content.Fish;

namespace Assets.Code.Model.Content.Quest.Condition
{
    /// <summary>A quest's condition that the fish caught be one of the named fish.</summary>
    public class FishQuestConditionContentModel
    {
        private readonly string[] fishIds;

        public FishQuestConditionContentModel(string[] fishIds)
        {
            this.fishIds = fishIds;
        }

        public FishContentModel[] Fish { get { return System.Array.ConvertAll(fishIds, LiveContent.GetFish); } }
    }
}
