/*
 * Converts a short event's ranking proto into player and clan reward lists, plus flags saying
 * which rankings are shown.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Events.ShortEvents
{
    public class ShortEventRankingRewardContentModel
    {
        public string Id { get; }
        public bool UsePercent {get; }
        public int Max {get;}
        public Reward.RewardContentModel Reward {get;}
        public int Order {get;}

        /// <summary>
        /// Every reward takes the ranking id as its own id and as both ids of its
        /// RewardContentModel. UsePercent is fixed to false, and Order copies rangeMax.
        /// </summary>
        public ShortEventRankingRewardContentModel(string id, Proto.Content.EventRankingRewardProto msg)
        {
            Id = id;
            UsePercent = false;
            Max = msg.rangeMax;
            Reward = new Reward.RewardContentModel(msg.reward, id, id);
            Order = Max;
        }
    }

    public class ShortEventRankingContentModel
    {
        public string Id { get; }

        public List<ShortEventRankingRewardContentModel> Rewards { get; }
        public bool ShowRanking { get; }

        public bool ShowRankingInClan { get; }
        public bool ShowClanRanking {get;}

        /// <summary>
        /// True when at least one of the three ranking flags is set.
        /// </summary>
        public bool ShowAnyRanking { get { return ShowRanking || ShowRankingInClan || ShowClanRanking; } }

        public List<ShortEventRankingRewardContentModel> ClanRewards { get; }

        public ShortEventRankingContentModel(string id, Proto.Content.EventBasketRankingProto proto)
        {
            Id = id;
            Rewards = proto.rewards.ConvertAll(r => new ShortEventRankingRewardContentModel(id, r));
            ClanRewards = proto.clanRewards.ConvertAll(r => new ShortEventRankingRewardContentModel(id, r));
            // Only player rewards are sorted, ascending by rangeMax; for example, maxima 10, 1, 3
            // end as 1, 3, 10. ClanRewards keep proto order.
            Rewards.Sort((r1, r2) => r1.Order.CompareTo(r2.Order));
            ShowRanking = proto.showRanking;
            ShowRankingInClan = proto.showRankingInClan;
            ShowClanRanking = proto.showClanRanking;
        }
    }
}
