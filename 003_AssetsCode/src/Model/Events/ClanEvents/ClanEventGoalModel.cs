using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Events;
using Assets.Code.Model.Content.Events.ClanEvents;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ClanEvents
{
    /// <summary>
    /// A goal of a clan event interval: the points per contribution, the player's contribution
    /// and the ranking of the clan members on it. It is finished once the player reached the
    /// player limit of contributions.
    /// </summary>
    public class ClanEventGoalModel : EventGoalModel
    {
        public ClanEventGoalModel(ClanEventGoalContentModel content)
        {
            Content = content;
            MembersRanking = new List<ClanEventMemberRankingEntryModel>();
        }

        public ClanEventGoalContentModel Content { get; private set; }

        public override string Description { get { return global::Assets.Code.Utils.Lockit.GetLockit(Content.DescriptionId); } }

        public override int Points { get { return (int)Content.PointsForContribution; } }

        public override EventShortcutContentModel Shortcut { get { return Content.Shortcut; } }

        public int ClanContribution { get; private set; }

        public List<ClanEventMemberRankingEntryModel> MembersRanking { get; private set; }

        public void Update(ClanEventGoalProgressInfo proto, Func<int, PlayerProfileModel> getProfile)
        {
            Progress = proto.myContribution;
            ClanContribution = proto.clanContribution;
            IsFinished = Content.HasPlayerContributionLimit && proto.myContribution >= Content.PlayerContributionLimit;
            MembersRanking = proto.clanRanking.OrderBy(e => e.place)
                .Select(e => new ClanEventMemberRankingEntryModel(e.place, getProfile(e.playerId), (int)e.score))
                .Where(e => e.Profile != null)
                .ToList();
        }
    }
}
