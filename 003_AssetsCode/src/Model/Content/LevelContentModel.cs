using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>A player level: the experience it needs and the reward for reaching it.</summary>
    public class LevelContentModel
    {
        public LevelContentModel(LevelProto msg)
        {
            Id = msg.id;
            Order = msg.order;
            ExpNeeded = msg.expNeeded;
            RateUs = msg.rateUs;
            RewardId = msg.rewardId;
        }

        public string Id { get; private set; }
        public int Order { get; private set; }
        public int ExpNeeded { get; private set; }
        public bool RateUs { get; private set; }
        public string RewardId { get; private set; }
    }
}
