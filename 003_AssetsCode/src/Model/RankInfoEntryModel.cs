/*
 * Read-only bundle of a league, a fishery, a flag for the current league, the current fishery and
 * a list of timed boosters, all set once in the constructor.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Player;

namespace Assets.Code.Model
{
    public class RankInfoEntryModel
    {
        public RankInfoEntryModel(LeagueContentModel league, FisheryModel fisheryModel, 
            bool isCurrentLeague, FisheryModel currentFishery,
            IEnumerable<TimedBoosterContentModel> boosters)
        {
            League = league;
            Fishery = fisheryModel;
            IsCurrentLeague = isCurrentLeague;
            CurrentFishery = currentFishery;
            // Boosters is copied into a new list, so later changes to the source sequence don't
            // reach it; a null sequence throws ArgumentNullException.
            Boosters = new List<TimedBoosterContentModel>(boosters);
        }

        public LeagueContentModel League { get; }
        public FisheryModel Fishery { get; }
        public bool IsCurrentLeague { get; }
        public FisheryModel CurrentFishery { get; }
        public List<TimedBoosterContentModel> Boosters { get; }
    }
}
