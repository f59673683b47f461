/*
 * Holds one basket of an event: its reward thresholds ordered by ascending goal, its target groups
 * ordered by start time, and a ranking created only when the proto has one.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Events.ShortEvents
{
  public class ShortEventBasket
  {
    public ShortEventBasket(EventBasketProto msg, EventProto eventMsg)
    {
      Thresholds = msg.thresholds.ConvertAll(t => new ShortEventThresholdContentModel(t.goal, t, LiveContent.GetThresholdSet(t.setId)));
      // List.Sort is not stable, so thresholds with equal goals may end in any relative order.
      Thresholds.Sort((t1, t2) => t1.Goal.CompareTo(t2.Goal));
      Id = msg.id;
      HasRanking = msg.basketRanking != null;
      if (HasRanking)
        Ranking = new ShortEventRankingContentModel(eventMsg.id, msg.basketRanking);
      TargetsGroups = msg.targetGroups.ConvertAll(g => new ShortEventTargetsGroup(eventMsg, g));
      TargetsGroups.Sort((g1, g2) => g1.StartTime.AsSeconds() - g2.StartTime.AsSeconds());
    }

    public string Id { get; }
    public List<ShortEventThresholdContentModel> Thresholds { get; }
    public ShortEventRankingContentModel Ranking { get; }
    public List<ShortEventTargetsGroup> TargetsGroups { get; }
    public bool HasRanking { get; }

    /// <summary>
    /// HasRanking is checked first so these read false instead of touching a null Ranking when the
    /// basket has no ranking.
    /// </summary>
    public bool ShowRanking { get { return HasRanking && Ranking.ShowRanking; } }
    public bool ShowRankingInClan { get { return HasRanking && Ranking.ShowRankingInClan; } }
    public bool ShowClanRanking { get { return HasRanking && Ranking.ShowClanRanking; } }
    public bool ShowAnyRanking { get { return HasRanking && Ranking.ShowAnyRanking; } }
  }
}
