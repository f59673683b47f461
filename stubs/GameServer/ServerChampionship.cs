// Part of the game server's stand-in: championships. They run one after another, each for the
// time the data's CurrentChampionshipInfo.timeToEnd gives at the start, the player alone in it (no
// score: catches earn none), its rewards the first of the content's championshipRewardsTable. The
// info's timeToEnd counts down on the server's clock, checked before each request; once it has run
// out, the championship finishes: it becomes the previous one, the player gets the reward of the
// range holding their place, a place better than in the championship before (or the first one
// finished) promotes the player to it, and the next championship starts.
using System;
using System.Collections.Generic;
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

        public ServerChampionship(ServerState state)
        {
            this.state = state;
            duration = Info.timeToEnd;
            state.On<ChampionshipRankingRequest>(request => new ChampionshipRankingReply { info = Info, current = Ranking(), previous = previous });
        }

        private CurrentChampionshipInfo Info => state.Data.profile.CurrentChampionshipInfo;

        private string RewardsId => state.Data.gameModel.championshipRewardsTable.Count > 0 ? state.Data.gameModel.championshipRewardsTable[0].id : "";

        private ChampionshipRanking Ranking() => new ChampionshipRanking { id = "championship" + number, myPlace = 1, rewardsId = RewardsId };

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
            Info.timeToEnd = duration;
            return replies;
        }
    }
}
