using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ShortEvents
{
    /// <summary>
    /// A short event reward waiting to be claimed: the event reward with its guaranteed,
    /// ranking and clan ranking parts.
    /// </summary>
    public class ShortEventClaimRewardModel : ShortEventRewardModel
    {
        public ShortEventClaimRewardModel(string translationId, int levelDifficulty, AssetBundle icon, GivenGuaranteedShortEventReward guaranteedReward, GivenRankingShortEventReward rankingReward, GivenRankingShortEventReward clanRankingReward)
            : base(translationId, levelDifficulty, icon, guaranteedReward, rankingReward, clanRankingReward)
        {
        }

        public ClaimableRewardModel GuaranteedReward { get { return GuarantedReward; } }
    }
}
