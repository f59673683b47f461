/*
 * Builds a clan event's display data and its per-league content, resolving each league id against
 * a shared league table. Lookups by league id then return that league's rewards or intervals.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Clans;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Content.Events.ClanEvents
{
    public class ClanEventContentModel
    {
        public string TitleId { get; }
        public string DescriptionId { get; }
        public AssetBundleEntryModel Icon { get; }
        public AssetBundleEntryModel Thumbnail { get; }
        public int ShowPriority { get; }
        public int Difficulty { get; }
        public List<ClanEventLeagueInEventContentModel> Leagues { get; }

        public ClanEventContentModel(Proto.Content.ClanEventProto msg, IReadOnlyDictionary<string, Clans.ClanLeagueContentModel> allClanEventLeagues)
        {
            TitleId = msg.titleId;
            DescriptionId = msg.description;
            Icon = AssetBundleEntryModel.Create(msg.icon);
            Thumbnail = AssetBundleEntryModel.Create(msg.thumbnail);
            ShowPriority = msg.showPriority;
            Difficulty = msg.levelDifficulty;
            // Leagues are sorted ascending by the league's minimum prestige, so the lowest league
            // comes first; ties keep proto order because OrderBy is stable.
            Leagues = msg.leagues.Select(l => new ClanEventLeagueInEventContentModel(l, allClanEventLeagues)).OrderBy(l => l.League.PrestigePointsRange.Min).ToList();
        }

        public IEnumerable<ClanEventRewardForPlaceInLeagueContentModel> GetRewardsForLeague(string leagueId)
        {
            // First throws InvalidOperationException when no league in this event has the id.
            return Leagues.First(l => l.Id == leagueId).Rewards;
        }

        public IEnumerable<ClanEventIntervalContentModel> GetIntervalsForLeague(string leagueId)
        {
            return Leagues.First(l => l.Id == leagueId).Intervals;
        }
    }
}
