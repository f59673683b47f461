using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Fish
{
    /// <summary>A level of a fish collection: every fish caught at Size or larger earns Reward.</summary>
    public class FishCollectionLevelContentModel
    {
        private readonly string rewardId;
        private readonly string sizeId;

        public FishCollectionLevelContentModel(FishCollectionLevelProto msg)
        {
            rewardId = msg.reward;
            sizeId = msg.fishSizeId;
        }

        public RewardContentModel Reward { get { return LiveContent.GetReward(rewardId); } }
        public FishSizeCategoryContentModel Size { get { return LiveContent.GetFishSizeCategory(sizeId); } }
    }
}
