/*
 * A reward tied to a closed range of ranking places; the reward is resolved by id through
 * LiveContent on each read.
 */
using Assets.Code.Model.Content.Reward;

namespace Assets.Code.Model.Content
{
    /// <summary>The reward for the ranking places MinPlace to MaxPlace (both included).</summary>
    public class RankingRewardContentModel
    {
        private readonly string rewardId;

        public RankingRewardContentModel(int minPlace, int maxPlace, string rewardId)
        {
            MinPlace = minPlace;
            MaxPlace = maxPlace;
            this.rewardId = rewardId;
        }

        public int MinPlace { get; private set; }
        public int MaxPlace { get; private set; }
        public RewardContentModel Reward { get { return LiveContent.GetReward(rewardId); } }

        public bool Contains(int place)
        {
            // Both ends are inclusive: with MinPlace 4 and MaxPlace 10, places 4 and 10 match and
            // 11 does not. If MinPlace is above MaxPlace, no place matches.
            return place >= MinPlace && place <= MaxPlace;
        }
    }
}
