using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model
{
    /// <summary>The rewards of a challenge, each for a range of ranking places.</summary>
    public class ChallengeRewardsContentModel
    {
        public ChallengeRewardsContentModel(List<ChallengeRewardProto> rewards)
        {
            Rewards = rewards.Select(r => new RankingRewardContentModel(r.minPlace, r.maxPlace, r.rewardId)).OrderBy(r => r.MinPlace).ToList();
        }

        public List<RankingRewardContentModel> Rewards { get; private set; }
    }
}
