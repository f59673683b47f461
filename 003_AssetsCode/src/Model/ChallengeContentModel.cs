using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model
{
    /// <summary>
    /// A challenge: the biggest catch of one fish (or of any fish of a fishery) between its start
    /// and end, rewarded by ranking place, with a shop bundle offered alongside.
    /// </summary>
    public class ChallengeContentModel
    {
        private readonly ChallengeRewardsContentModel rewards;
        private readonly string shopBundleId;

        /// <summary>An empty challenge: no fish, no fishery, no rewards.</summary>
        public ChallengeContentModel()
        {
            rewards = new ChallengeRewardsContentModel(new List<ChallengeRewardProto>());
        }

        public ChallengeContentModel(ChallengeProto msg, ChallengeRewardsContentModel rewards)
        {
            Id = msg.id;
            FishId = msg.fish;
            FisheryId = msg.fishery;
            HeaderTranslationId = msg.header;
            DescriptionTranslationId = msg.description;
            StartTime = msg.startTime;
            EndTime = msg.endTime;
            shopBundleId = msg.shopBundleId;
            this.rewards = rewards;
        }

        public string Id { get; private set; }
        public string FishId { get; private set; }
        public string FisheryId { get; private set; }
        public string HeaderTranslationId { get; private set; }
        public string DescriptionTranslationId { get; private set; }
        public int StartTime { get; private set; }
        public int EndTime { get; private set; }

        public ShopBundleContentModel Bundle { get { return LiveContent.GetShopBundle(shopBundleId); } }

        /// <summary>True when any fish of the fishery counts, not one fish.</summary>
        public bool IsWholeFisheryActive()
        {
            return string.IsNullOrEmpty(FishId);
        }

        public List<RankingRewardContentModel> GetRewards()
        {
            return rewards.Rewards;
        }

        /// <summary>The reward range holding the place, or null for a place without reward.</summary>
        public RankingRewardContentModel GetRewardForPlace(int place)
        {
            return rewards.Rewards.FirstOrDefault(r => r.Contains(place));
        }

        /// <summary>The lowest place that still gets a reward (0 without rewards).</summary>
        public int GetLastRewardablePlace()
        {
            return rewards.Rewards.Count == 0 ? 0 : rewards.Rewards.Max(r => r.MaxPlace);
        }
    }
}
