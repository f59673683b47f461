// Part of the game server's stand-in: championships. They run one after another, each for the
// time the data's CurrentChampionshipInfo.timeToEnd gives at the start, counting the catches of the
// info's fishes: the player's score sums the points of their best catch of each, the player ranked
// by it among the other players (ServerRankings; they fish with the gear of the first fish's
// fishery), its rewards the first of the content's championshipRewardsTable. The
// info's timeToEnd counts down on the server's clock, checked before each request; once it has run
// out, the championship finishes: it becomes the previous one, the player gets the reward of the
// range holding their place, a place better than in the championship before (or the first one
// finished) promotes the player to it, and the next championship starts.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace GameServer
{
    public class ServerChampionship
    {
        private readonly ServerState state;
        private readonly int duration;
        private DateTime countedTo = DateTime.UtcNow;
        private int number = 1;
        private ChampionshipRanking previous;
        /// <summary>The player's best catch of each of the championship's fishes.</summary>
        private readonly Dictionary<string, ChampionshipFish> best = new Dictionary<string, ChampionshipFish>();

        public ServerChampionship(ServerState state)
        {
            this.state = state;
            duration = Info.timeToEnd;
            state.On<ChampionshipRankingRequest>(request => new ChampionshipRankingReply { info = Info, current = Ranking(), previous = previous });
        }

        private CurrentChampionshipInfo Info => state.Data.profile.CurrentChampionshipInfo;

        private string RewardsId => state.Data.gameModel.championshipRewardsTable.Count > 0 ? state.Data.gameModel.championshipRewardsTable[0].id : "";

        private int Score => best.Values.Sum(f => f.score);

        private ChampionshipRanking Ranking()
        {
            var ranking = new ChampionshipRanking { id = "championship" + number, myPlace = state.Rankings.Place("championship", Score), score = Score, rewardsId = RewardsId };
            ranking.fish.AddRange(Info.fishes);
            ranking.myFish.AddRange(best.Values);
            ranking.ranking.AddRange(state.Rankings.Scored("championship", Score).Select((s, i) => new ChampionshipRankingEntry { place = i + 1, playerInfo = s.player, points = s.score, extendedGearInfo = state.Rankings.Gear(s.player, Info.fishes.FirstOrDefault()) }));
            return ranking;
        }

        /// <summary>A fish landed: of the championship's fishes, it scores its points when more than the best catch of it before.</summary>
        public List<IExtensible> Caught(string fishId, CaughtFishStats stats)
        {
            if (!Info.fishes.Contains(fishId) || best.TryGetValue(fishId, out var fish) && fish.score >= stats.points)
                return new List<IExtensible>();
            best[fishId] = new ChampionshipFish { id = fishId, score = stats.points, fishSizeId = stats.fishSizeId };
            return new List<IExtensible> { new ChampionshipScoreUpdatedMessage { place = state.Rankings.Place("championship", Score), score = Score } };
        }

        /// <summary>The finish of a championship whose time has run out (its reward, maybe a promotion), else nothing.</summary>
        public List<IExtensible> Refresh()
        {
            int seconds = (int)(DateTime.UtcNow - countedTo).TotalSeconds;
            countedTo = countedTo.AddSeconds(seconds);
            Info.timeToEnd -= seconds;
            var replies = new List<IExtensible>();
            if (Info.timeToEnd > 0)
                return replies;
            var finished = Ranking();
            var range = state.Data.gameModel.championshipRewardsTable.Find(r => r.id == finished.rewardsId)?.rewards
                .Find(r => r.minPlace <= finished.myPlace && finished.myPlace <= r.maxPlace);
            if (range != null)
                replies.Add(new ChampionshipRewardMessage { championshipId = finished.id, place = finished.myPlace, reward = state.Rewards.Grant(range.rewardId) });
            if (previous == null || finished.myPlace < previous.myPlace)
                replies.Add(new ChampionshipPromotionMessage { currentPlace = finished.myPlace });
            previous = finished;
            number++;
            best.Clear();
            Info.timeToEnd = duration;
            return replies;
        }
    }
}
