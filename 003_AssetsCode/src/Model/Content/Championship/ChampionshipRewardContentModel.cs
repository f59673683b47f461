/*
 * Holds one championship reward bracket taken from a proto. It copies the min and max place bounds
 * and keeps only the reward id, so the reward itself is looked up by id through LiveContent.
 */
namespace Assets.Code.Model.Content.Championship
{
    using Model.Content.Reward;
    using Model.Proto.Content;

    public class ChampionshipRewardContentModel
    {
        private readonly string rewardId;

        public ChampionshipRewardContentModel(ChampionshipRewardProto championshipRewardMsg)
        {
            MinPlace = championshipRewardMsg.minPlace;
            MaxPlace = championshipRewardMsg.maxPlace;
            rewardId = championshipRewardMsg.rewardId;
        }

        // ------------------------------------------------ >

        public int MinPlace { get; }

        public int MaxPlace { get; }

        /// <summary>
        /// Not cached: each read calls LiveContent.GetReward with the stored id.
        /// </summary>
        public RewardContentModel Reward { get { return LiveContent.GetReward(rewardId); } }
    }
}
