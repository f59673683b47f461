using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content.Events;
using Assets.Code.Model.Content.Events.ClanEvents;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ClanEvents
{
    /// <summary>
    /// A clan event (tournament) of the player's clan: the intervals of the league the clan was
    /// assigned to, the clans of its bucket and the members' ranking. A contribution reported
    /// since the player last looked marks the points as changed.
    /// </summary>
    public class ClanEventModel : EventModel<ClanEventIntervalModel, ClanEventGoalModel>
    {
        private string assignedLeague;
        private Dictionary<int, PlayerProfileModel> profiles = new Dictionary<int, PlayerProfileModel>();

        public ClanEventModel(ClanEventContentModel content, ClanEventInfo proto, ClanModel myClan)
        {
            Content = content;
            Id = new EventIdContentModel(proto.eventId, proto.eventId);
            MyClan = myClan;
            Update(proto, null, myClan);
        }

        public EventIdContentModel Id { get; private set; }

        public ClanEventContentModel Content { get; private set; }

        public ClanModel MyClan { get; private set; }

        public string RewardsLeagueId { get; private set; }

        public List<ClanEventRankingEntryModel> ClanRanking { get; private set; }

        /// <summary>The row of the player's clan in ClanRanking; null when the clan is not in it.</summary>
        public ClanEventRankingEntryModel MyClanInRanking
        {
            get { return MyClan == null ? null : ClanRanking.FirstOrDefault(e => e.Clan.Id == MyClan.Id); }
        }

        public List<ClanEventMemberRankingEntryModel> MembersRanking { get; private set; }

        public override string TitleId { get { return Content.TitleId; } }

        public override string DescriptionId { get { return Content.DescriptionId; } }

        public override AssetBundleEntryModel Icon { get { return Content.Icon; } }

        public override int ShowPriority { get { return Content.ShowPriority; } }

        private bool pointsChanged;

        public override bool PointsChanged { get { return pointsChanged; } }

        public void Update(ClanEventInfo proto, PlayerProfileModel myProfile, ClanModel myClan)
        {
            MyClan = myClan;
            RewardsLeagueId = proto.rewardsLeague;
            profiles = proto.playerInfos.GroupBy(p => p.playerId).ToDictionary(g => g.Key, g => new PlayerProfileModel(g.First()));
            if (myProfile != null)
            {
                profiles[myProfile.PlayerId] = myProfile;
            }
            // The intervals are rebuilt only when the clan is put in another league.
            if (Intervals == null || assignedLeague != proto.assignedLeague)
            {
                assignedLeague = proto.assignedLeague;
                Intervals = Content.GetIntervalsForLeague(proto.assignedLeague).Select(i => new ClanEventIntervalModel(i)).ToList();
            }
            foreach (ClanEventIntervalInfo intervalInfo in proto.intervalProgresses)
            {
                ClanEventIntervalModel interval = Intervals.FirstOrDefault(i => i.Id == intervalInfo.id);
                if (interval != null)
                {
                    interval.Update(intervalInfo, GetProfile);
                }
            }
            ClanRanking = proto.bucketRanking.OrderBy(e => e.place).Select(e => new ClanEventRankingEntryModel(e)).ToList();
            // Members are ranked by their points, highest first.
            MembersRanking = proto.membersRanking.OrderByDescending(m => m.value)
                .Select(m => new { profile = GetProfile(m.playerId), points = (int)m.value })
                .Where(m => m.profile != null)
                .Select((m, index) => new ClanEventMemberRankingEntryModel(index + 1, m.profile, m.points))
                .ToList();
            UpdateStatus(proto.timeToStart, proto.timeToEnd);
            SignalUpdate();
        }

        /// <summary>The server reports a contribution to this event.</summary>
        public void Update(ClanEventContributionInfo proto)
        {
            pointsChanged = true;
            SignalUpdate();
        }

        public void Update(ClanModel myClan)
        {
            MyClan = myClan;
            SignalUpdate();
        }

        public void ClearProgressChange()
        {
            pointsChanged = false;
        }

        private PlayerProfileModel GetProfile(int playerId)
        {
            PlayerProfileModel profile;
            return profiles.TryGetValue(playerId, out profile) ? profile : null;
        }
    }
}
