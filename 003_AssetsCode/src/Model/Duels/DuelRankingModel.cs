using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Duels
{
    /// <summary>
    /// The duel rankings downloaded so far: the world and the country list, each with the
    /// player's own row, the top of the previous league and the end of the season. A list stays
    /// empty until its mode has been downloaded (the window shows a mode's list at once, before
    /// its answer).
    /// </summary>
    public class DuelRankingModel
    {
        public List<DuelRankingEntryModel> GlobalRanking { get; private set; } = new List<DuelRankingEntryModel>();

        public List<DuelRankingEntryModel> CountryRanking { get; private set; } = new List<DuelRankingEntryModel>();

        private bool globalDownloaded, countryDownloaded;

        public DuelRankingEntryModel PlayerRankingEntry { get; private set; }

        public DuelRankingEntryModel PlayerLocalRankingEntry { get; private set; }

        public List<DuelRankingEntryModel> PreviousLeague { get; private set; }

        /// <summary>The moment (on Timer's clock) at which the season ends.</summary>
        public float TimeToEnd { get; private set; }

        public bool HasData(DuelRankDownloadModel mode)
        {
            return mode == DuelRankDownloadModel.GLOBAL ? globalDownloaded : countryDownloaded;
        }

        public void Update(GetDuelRankingReply reply, PlayerProfileModel player)
        {
            List<DuelRankingEntryModel> ranking = reply.ranking.Select(e => new DuelRankingEntryModel(e)).ToList();
            // The player's row carries the player's own profile rather than the ranking's copy.
            DuelRankingEntryModel playerEntry = reply.playerEntry == null ? null : new DuelRankingEntryModel(reply.playerEntry.place, player, reply.playerEntry.points);
            if (reply.mode == GetDuelRankingRequest.Mode.COUNTRY)
            {
                CountryRanking = ranking;
                countryDownloaded = true;
                PlayerLocalRankingEntry = playerEntry ?? PlayerLocalRankingEntry;
            }
            else
            {
                GlobalRanking = ranking;
                globalDownloaded = true;
                PlayerRankingEntry = playerEntry ?? PlayerRankingEntry;
            }
            PreviousLeague = reply.previousLeague.Select(e => new DuelRankingEntryModel(e)).ToList();
            TimeToEnd = Timer.TimeFromStart + reply.timeToEnd;
        }
    }
}
