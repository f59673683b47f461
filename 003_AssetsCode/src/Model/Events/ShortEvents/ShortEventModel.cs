using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Events;
using Assets.Code.Model.Content.Events.ShortEvents;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ShortEvents
{
    /// <summary>
    /// A solo (short) event of the player: the basket of targets groups, thresholds and
    /// ranking rewards the server assigned, the player's points and place, and what changed
    /// since the player last looked (points, or a threshold reached).
    /// </summary>
    public class ShortEventModel : EventModel<ShortEventIntervalModel, ShortEventGoalModel>
    {
        private string basketId;

        public enum ProgressChangeMode
        {
            None,
            PointsGain,
            ThresholdGain
        }

        public ShortEventModel(ShortEventContentModel content, SingleEventInfo proto)
        {
            Content = content;
            Id = new EventIdContentModel(proto.id, proto.id);
            ProgressChange = ProgressChangeMode.None;
            Update(proto);
        }

        public EventIdContentModel Id { get; private set; }

        public ShortEventContentModel Content { get; private set; }

        public ShortEventBasket CurrentBasket { get; private set; }

        public int Progress { get; private set; }

        public int MyPlace { get; private set; }

        public List<ShortEventThresholdContentModel> Thresholds { get; private set; }

        public List<ShortEventThresholdBarPosition> ThresholdsOnBarPosition { get; private set; }

        /// <summary>The threshold reached last; null when none was, or its id is unknown.</summary>
        public ShortEventThresholdContentModel LastChangedThreshold { get; private set; }

        public ProgressChangeMode ProgressChange { get; private set; }

        public List<ShortEventRankingRewardModel> RankingRewards { get; private set; }

        public List<ShortEventRankingRewardModel> ClanRankingRewards { get; private set; }

        public bool ShowAnyRanking { get { return CurrentBasket.ShowAnyRanking; } }

        public override string TitleId { get { return Content.TitleId; } }

        public override string DescriptionId { get { return CurrentInterval == null ? null : CurrentInterval.DescriptionId; } }

        public override AssetBundleEntryModel Icon { get { return CurrentInterval == null ? null : CurrentInterval.Content.Icon; } }

        public override int ShowPriority { get { return Content.ShowPriority; } }

        public override bool PointsChanged { get { return ProgressChange == ProgressChangeMode.PointsGain; } }

        public void Update(SingleEventInfo proto)
        {
            // Groups and thresholds are rebuilt only when the server assigns another basket, so
            // progress kept in them survives updates of the same basket.
            if (CurrentBasket == null || basketId != proto.basketId)
            {
                basketId = proto.basketId;
                CurrentBasket = Content.Baskets.FirstOrDefault(b => b.Id == proto.basketId) ?? Content.Baskets.First();
                Intervals = CurrentBasket.TargetsGroups.Select(g => new ShortEventIntervalModel(g)).ToList();
                Thresholds = CurrentBasket.Thresholds.ToList();
                ThresholdsOnBarPosition = Thresholds.Select(t => new ShortEventThresholdBarPosition(t.PositionOnBar, t.Goal)).ToList();
            }
            Progress = proto.progress;
            MyPlace = proto.myPlace;
            UpdateRankingRewards(proto);
            foreach (EventTargetsGroupProgress groupProgress in proto.targetsGroupProgress)
            {
                ShortEventIntervalModel interval = Intervals.FirstOrDefault(i => i.Id == groupProgress.groupId);
                if (interval != null)
                {
                    interval.Update(groupProgress);
                }
            }
            // Only the first group still waiting is marked as the next to open.
            ShortEventIntervalModel next = Intervals.FirstOrDefault(i => i.Status == EventIntervalStatus.AWAITING);
            if (next != null)
            {
                next.MarkNextUnlocked();
            }
            UpdateStatus(proto.timeToStart, proto.timeToEnd);
            SignalUpdate();
        }

        /// <summary>A points gain is kept only while nothing else is pending; a threshold gain wins.</summary>
        public void NotifyPointsChanged()
        {
            if (ProgressChange == ProgressChangeMode.None)
            {
                ProgressChange = ProgressChangeMode.PointsGain;
            }
            SignalUpdate();
        }

        public void NotifyThresholdChanged(string thresholdId)
        {
            ProgressChange = ProgressChangeMode.ThresholdGain;
            LastChangedThreshold = Thresholds.FirstOrDefault(t => t.Id == thresholdId);
            SignalUpdate();
        }

        public void ClearProgressChange()
        {
            ProgressChange = ProgressChangeMode.None;
        }

        private void UpdateRankingRewards(SingleEventInfo proto)
        {
            if (!CurrentBasket.HasRanking)
            {
                RankingRewards = new List<ShortEventRankingRewardModel>();
                ClanRankingRewards = new List<ShortEventRankingRewardModel>();
                return;
            }
            RankingRewards = CreateRewards(CurrentBasket.Ranking.Rewards, proto.rankRewardRanges);
            ClanRankingRewards = CreateRewards(CurrentBasket.Ranking.ClanRewards, proto.rankClanRewardRanges);
        }

        /// <summary>
        /// Rewards in content order; the server's place ranges apply to them in the same order,
        /// so a reward past the ranges the server sent keeps no places.
        /// </summary>
        private static List<ShortEventRankingRewardModel> CreateRewards(List<ShortEventRankingRewardContentModel> rewards, List<EventRankRewardRange> ranges)
        {
            List<ShortEventRankingRewardModel> result = rewards.OrderBy(r => r.Order).Select(r => new ShortEventRankingRewardModel(r)).ToList();
            for (int i = 0; i < result.Count && i < ranges.Count; i++)
            {
                result[i].Update(ranges[i]);
            }
            return result;
        }
    }
}
