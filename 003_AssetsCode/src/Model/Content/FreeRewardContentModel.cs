using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>A reward the player may claim for free up to MaxAmount times, refilled over time.</summary>
    public class FreeRewardContentModel : TranslatableItemContentModel
    {
        public FreeRewardContentModel(FreeRewardProto msg) : base(msg.id, msg.translationId)
        {
            MaxAmount = msg.maxAmount;
            RefreshTime = msg.refreshTime;
            RewardId = msg.reward;
        }

        public int MaxAmount { get; private set; }
        public int RefreshTime { get; private set; }
        public string RewardId { get; private set; }
    }
}
