/*
 * Binds one league's part of a clan event, with its intervals and place rewards, to the shared
 * league model that has the same id.
 */
using System.Collections.Generic;
using System.Linq;

using Assets.Code.Model.Content.Clans;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Content.Events.ClanEvents
{
    public class ClanEventLeagueInEventContentModel
    {
        public string Id { get; }

        public List<ClanEventIntervalContentModel> Intervals { get; }
        public List<ClanEventRewardForPlaceInLeagueContentModel> Rewards { get; }
        public Clans.ClanLeagueContentModel League { get; }

        public ClanEventLeagueInEventContentModel(Proto.Content.ClanEventLeagueProto msg, IReadOnlyDictionary<string, Clans.ClanLeagueContentModel> allClanEventLeagues)
        {
            Id = msg.id;
            Intervals = msg.intervals.Select(i => new ClanEventIntervalContentModel(i)).ToList();
            // The league id must exist in the shared table, or the indexer throws.
            League = allClanEventLeagues[msg.id];
            Rewards = msg.clanRewards.Select(r => new ClanEventRewardForPlaceInLeagueContentModel(r, League)).ToList();
            // Pads the rewards to at least six places with reward-less entries numbered from
            // Count+1; for example, two proto rewards get places 3 to 6 added.
            for (int p = Rewards.Count; p <= 5; ++p)
            {
                Rewards.Add(new ClanEventRewardForPlaceInLeagueContentModel(p + 1, League));
            }
        }
    }
}
