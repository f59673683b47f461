// Part of the game server's stand-in: the rankings. The players ranked are the player and the
// other players of the data file (clan members, applicants, inviters), each once. The duel
// ranking orders them by trophies, all of them or those of the player's country, until the
// season's end; the friends ranking holds the player and the players whose Facebook ids the
// client names. The fish rankings order the fish records (the data's of the other players, the
// player's own from their info) by points: the best of each fish asked for, or all records of
// one fish. The short events, the challenges and the championship rank the player by their score
// and the other players by theirs of the data file, most first.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;

namespace GameServer
{
    public class ServerRankings
    {
        private readonly ServerState state;

        public ServerRankings(ServerState state)
        {
            this.state = state;
            state.On<GetDuelRankingRequest>(request =>
            {
                // The season ends at the next reset of the legend league: the first, then one each reset timeout.
                var settings = state.Data.gameModel.duelSettings;
                long sinceFirst = DateTimeOffset.UtcNow.ToUnixTimeSeconds() - settings.legendFirstResetTimestamp;
                var reply = new GetDuelRankingReply { mode = request.mode, timeToEnd = (int)(settings.legendResetTimeout - sinceFirst % settings.legendResetTimeout) };
                reply.ranking.AddRange(Ranking(Players().Where(p => request.mode == GetDuelRankingRequest.Mode.GLOBAL || p.country == Me.country)));
                if (request.playerData)
                    reply.playerEntry = reply.ranking.Find(e => e.playerInfo == Me);
                return reply;
            });
            state.On<GetDuelFriendsRankingRequest>(request =>
            {
                var reply = new GetDuelFriendsRankingReply { points = Me.throphies };
                reply.friends.AddRange(Ranking(Players().Where(p => p == Me || request.facebookFriendUserIds.Contains(p.facebookUserId))));
                reply.myPlace = reply.friends.Find(e => e.playerInfo == Me).place;
                return reply;
            });
            state.On<WorldFishRecordRequest>(request =>
            {
                var reply = new WorldFishRecordReply();
                reply.entries.AddRange(request.fishIds.Select(fishId => new WorldFishRecordEntry
                {
                    fishId = fishId,
                    worldRecord = Records(fishId).Select(r => new WorldFishRecord { player = r.player, fish = r.fish }).FirstOrDefault(),
                }));
                return reply;
            });
            state.On<WorldFishRankingRequest>(request =>
            {
                var records = Records(request.fishId);
                var reply = new WorldFishRankingReply();
                reply.entries.AddRange(records.Select((r, i) => new WorldFishRankingEntry { place = i + 1, playerInfo = r.player, fish = r.fish.stats, gearInfo = Gear(r.player, r.fish.fishId) }));
                int mine = records.FindIndex(r => r.player == Me);
                if (mine >= 0)
                    reply.place = mine + 1;
                return reply;
            });
        }

        private PlayerInfo Player => state.Data.profile.playerInfo;

        private PlayerGeneralInfo Me => Player.generalInfo;

        public IEnumerable<PlayerGeneralInfo> Players() =>
            new[] { Me }.Concat(state.Data.clans.SelectMany(c => c.members.Select(m => m.info))).Concat(state.Data.clanApplicants)
                .Concat(state.Data.clanInvitations.Select(i => i.invitingPlayerInfo)).GroupBy(p => p.id).Select(g => g.First());

        /// <summary>The players by trophies, most first, with their places.</summary>
        private static IEnumerable<DuelRankingEntry> Ranking(IEnumerable<PlayerGeneralInfo> players) =>
            players.OrderByDescending(p => p.throphies).Select((p, i) => new DuelRankingEntry { place = i + 1, playerInfo = p, points = p.throphies });

        /// <summary>The players by their score in a short event, challenge or championship (by its id), most first, with the player's score given.</summary>
        public List<(PlayerGeneralInfo player, int score)> Scored(string id, int myScore) => Players()
            .Select(p => (p, p == Me ? myScore : state.Data.scores.GetValueOrDefault(id)?.GetValueOrDefault(p.id) ?? 0)).OrderByDescending(s => s.Item2).ToList();

        /// <summary>The player's place in a short event, challenge or championship (by its id) with that score.</summary>
        public int Place(string id, int myScore) => Scored(id, myScore).FindIndex(s => s.player == Me) + 1;

        /// <summary>The records of a fish, most points first.</summary>
        private List<(PlayerGeneralInfo player, FishInstance fish)> Records(string fishId) => Players()
            .SelectMany(p => (p == Me ? Player.fishRecords : state.Data.fishRecords.GetValueOrDefault(p.id, new List<FishInstance>())).Select(f => (p, f)))
            .Where(r => r.f.fishId == fishId).OrderByDescending(r => r.f.stats.points).ToList();

        /// <summary>The gear a record was fished with: the player's equipped gear and first rod;
        /// another player's the gear of the fish's fishery.</summary>
        public ExtendedGearSimpleInfo Gear(PlayerGeneralInfo player, string fishId)
        {
            if (player != Me)
                return new ExtendedGearSimpleInfo { gearId = state.Data.gameModel.fisheryTable.Find(f => f.listOfFish.Contains(fishId))?.eqId };
            var rod = Player.backpack.rods.Count > 0 ? Player.backpack.rods[0] : null;
            return new ExtendedGearSimpleInfo { gearId = Player.equipment.extendedGearId, rod = rod == null ? null : new RodInfo { id = rod.contentId, level = rod.level } };
        }
    }
}
