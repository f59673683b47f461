// Part of the game server's stand-in: duel matching. A player who holds the duel's fishery (the
// preferred one, else the minimal fishery of the player's league) is queued and at once matched
// with a stand-in opponent of the same league and level, whose trophies lie within the league's
// matching gap of the player's. Once the player confirms, up to three fish of that fishery whose
// lures the player holds are offered; the fish chosen (by the server, at random, once the auto choose
// time has passed) starts the duel in that fishery for its duel time. The client's refresh gets the
// duel's status; a chat item sent reaches the opponent, who answers with another of the same kind.
// A catch of the duel's fish scores its points (the best catch of it counts). The duel finishes when
// the player gives up (lost) or, checked before each request, when its time has
// run out (the sides' fish scores decide). Trophies move by the duel settings' gain/loss ranges, weighed
// by the chance of winning (elo divisor); a win gives the league's win reward.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace GameServer
{
    public class ServerDuels
    {
        /// <summary>How many fish the duel's choice offers at most (the cards the client shows).</summary>
        private const int CHOICES = 3;

        private readonly ServerState state;
        private readonly Random random = new Random();
        private int opponents;
        private FisheryProto fishery;
        private SelectDuelFishMessage match;
        private InDuelInfo duel;
        private DateTime endsAt;
        private DateTime chooseBy;

        /// <summary>Whether the last duel, won in a clan, may still go on the clan's wall.</summary>
        public bool Shareable { get; set; }

        /// <summary>Whether a duel is being fished.</summary>
        public bool InDuel => duel != null;

        public ServerDuels(ServerState state)
        {
            this.state = state;
            state.OnWithUpdates<EnterToDuelRequest>(OnEnter);
            state.On<ExitDuelRequest>(request =>
            {
                bool queued = fishery != null && match == null;
                fishery = null;
                return new ExitDuelReply { result = queued };
            });
            state.OnWithUpdates<ConfirmDuelRequest>(request => fishery == null ? new IExtensible[0] : new IExtensible[] { match = Match() });
            state.OnWithUpdates<SelectDuelFishRequest>(OnSelectFish);
            state.OnWithUpdates<DuelRefreshRequest>(request => duel == null ? new IExtensible[] { new DuelRefreshReply() } : new IExtensible[] { new DuelRefreshReply(), Status() });
            state.OnWithUpdates<SendDuelChatRequest>(OnChat);
            state.OnWithUpdates<InstantLooseRequest>(request => duel == null
                ? new IExtensible[] { new InstantLooseReply { result = false } }
                : new IExtensible[] { new InstantLooseReply { result = true }, Player, Finish(DuelResult.LOOSE) });
        }

        /// <summary>The fish chosen for a player whose choice time has run out; the finish of a duel
        /// whose time has run out; else nothing.</summary>
        public List<IExtensible> Refresh()
        {
            var offered = match?.selectFishInfo.fishIds;
            if (duel == null && offered?.Count > 0 && DateTime.UtcNow >= chooseBy)
                return OnSelectFish(new SelectDuelFishRequest { fishId = offered[random.Next(offered.Count)] }).ToList();
            if (duel == null || DateTime.UtcNow < endsAt)
                return new List<IExtensible>();
            int score = duel.playerFishScores.Sum(s => s.points), opponentScore = duel.opponentFishScores.Sum(s => s.points);
            var result = score > opponentScore ? DuelResult.WIN : score < opponentScore ? DuelResult.LOOSE : DuelResult.DRAW;
            return new List<IExtensible> { Player, Finish(result) };
        }

        /// <summary>A catch of a duel's fish in a duel: the fish's score is the best catch of it; the
        /// duel's status follows. Else nothing.</summary>
        public List<IExtensible> Caught(string fishId, int points)
        {
            var score = duel?.playerFishScores.Find(s => s.fishId == fishId);
            if (score == null)
                return new List<IExtensible>();
            score.points = Math.Max(score.points, points);
            return new List<IExtensible> { Status() };
        }

        /// <summary>The duel's status: its time left and the sides' scores, with the opponent's chat.</summary>
        private DuelStatusMessage Status(params string[] opponentChatIds)
        {
            duel.lifeTime = (int)(endsAt - DateTime.UtcNow).TotalSeconds;
            var status = new DuelStatusMessage { status = DuelStatusMessage.Status.STATUS_PLAYING, inDuelInfo = duel };
            status.opponentChatIds.AddRange(opponentChatIds);
            return status;
        }

        private IEnumerable<IExtensible> OnChat(SendDuelChatRequest request)
        {
            var sent = Content.duelChatTable.Find(item => item.id == request.id);
            if (duel == null || sent == null)
                return new IExtensible[] { new SendDuelChatReply { result = false } };
            var answers = Content.duelChatTable.FindAll(item => item != sent && (item.iconAssetBundleEntry == null) == (sent.iconAssetBundleEntry == null));
            return new IExtensible[] { new SendDuelChatReply { result = true }, Status(answers.Count > 0 ? answers[random.Next(answers.Count)].id : sent.id) };
        }

        private DuelFinishedMessage Finish(DuelResult result)
        {
            var me = Player.generalInfo;
            var settings = Content.duelSettings;
            var league = League;
            double chance = 1 / (1 + Math.Pow(10, (match.opponentProfile.throphies - me.throphies) / (double)settings.eloDivisior));
            int trophies = result == DuelResult.WIN ? (int)Math.Round(settings.pointsGainRange.min + (settings.pointsGainRange.max - settings.pointsGainRange.min) * (1 - chance))
                : result == DuelResult.LOOSE ? -(int)Math.Round(settings.pointsLossRange.min + (settings.pointsLossRange.max - settings.pointsLossRange.min) * chance) : 0;
            trophies = Math.Max(trophies, -me.throphies);
            me.throphies += trophies;
            var finishLeague = Content.leagueTable.FirstOrDefault(l => l.pointRange.min <= me.throphies && me.throphies <= l.pointRange.max) ?? league;
            me.leagueId = finishLeague.id;
            // A win earns the duel booster an anchor.
            int anchors = result == DuelResult.WIN && Player.duelBoosterInfo != null ? 1 : 0;
            if (anchors > 0)
                Player.duelBoosterInfo.earnedAnchors += anchors;
            if (result == DuelResult.WIN)
                state.Achieve("achievement_duels");
            state.Clans.Contribute(ClanEventGoalTypeEnumProto.PLAY_DUEL);
            var reward = (result == DuelResult.WIN ? state.Rewards.Grant(league.winReward) : null) ?? new ClaimableReward();
            var message = new DuelFinishedMessage
            {
                earnedAnchors = anchors,
                earnedClanAnchors = state.Clans.AddCrowns(result == DuelResult.WIN ? 1 : 0),
                canParticipateInChest = !string.IsNullOrEmpty(me.clanName),
                result = result,
                gainTrophies = trophies,
                reward = reward,
                scReward = reward.mainPart?.resources.Where(r => r.type == ResourceType.SC).Sum(r => r.amount) ?? 0,
                duelRewardByOrder = new ClaimableReward(),
                previousLeagueId = league.id,
                finishLeagueId = finishLeague.id,
                inDuelInfo = duel,
                opponentProfile = match.opponentProfile,
                shareAvailable = Shareable = result == DuelResult.WIN && !string.IsNullOrEmpty(me.clanName),
            };
            message.fishIds.AddRange(duel.fishInDuelIds);
            duel = null;
            match = null;
            fishery = null;
            return message;
        }

        private GameModelProto Content => state.Data.gameModel;

        private PlayerInfo Player => state.Data.profile.playerInfo;

        private LeagueProto League => Content.leagueTable.FirstOrDefault(l => l.id == Player.generalInfo.leagueId);

        private IEnumerable<IExtensible> OnEnter(EnterToDuelRequest request)
        {
            string fisheryId = string.IsNullOrEmpty(request.preferredFisheryId) ? League?.minimalFishery : request.preferredFisheryId;
            fishery = Player.fisheries.Exists(f => f.fisheryId == fisheryId) ? Content.fisheryTable.FirstOrDefault(f => f.id == fisheryId) : null;
            match = null;
            return fishery == null
                ? new IExtensible[] { new EnterToDuelReply { result = false } }
                : new IExtensible[] { new EnterToDuelReply { result = true }, new OpponentFoundMessage() };
        }

        /// <summary>The opponent and the fish the player may choose from.</summary>
        private SelectDuelFishMessage Match()
        {
            var me = Player.generalInfo;
            var league = League;
            int gap = league?.matchingParams?.maxGap ?? 0;
            int trophies = Math.Max(0, me.throphies + random.Next(-gap, gap + 1));
            if (league?.pointRange != null)
                trophies = (int)Math.Clamp(trophies, league.pointRange.min, league.pointRange.max);
            opponents++;
            var message = new SelectDuelFishMessage
            {
                fisheryId = fishery.id,
                opponentProfile = new PlayerGeneralInfo
                {
                    id = "duel_opponent" + opponents,
                    name = "Opponent " + opponents,
                    country = me.country,
                    level = me.level,
                    leagueId = me.leagueId,
                    throphies = trophies,
                },
                selectFishInfo = new DuelSelectFishInfo { timeToChoose = Content.duelSettings.fishChooseTimeout },
            };
            chooseBy = DateTime.UtcNow.AddSeconds(Content.duelSettings.serverAutoChooseFishTime);
            message.selectFishInfo.fishIds.AddRange(fishery.listOfFish.Where(fish =>
                Content.lureTable.Exists(lure => lure.fishId == fish && Player.backpack.lures.Exists(l => l.id == lure.id))).Take(CHOICES));
            return message;
        }

        private IEnumerable<IExtensible> OnSelectFish(SelectDuelFishRequest request)
        {
            // A choice made (for the player) already started the duel.
            if (duel != null)
                return new IExtensible[0];
            if (match == null || !match.selectFishInfo.fishIds.Contains(request.fishId))
                return new IExtensible[] { new ChosenDuelFishMessage { result = false, fishId = request.fishId } };
            var start = new DuelStartMessage { lifeTime = fishery.duelDuration };
            start.fishIds.Add(request.fishId);
            match.selectFishInfo.chosenFishId = request.fishId;
            // Each side scores on the duel's fish; the stand-in opponent catches nothing.
            duel = new InDuelInfo { lifeTime = fishery.duelDuration };
            duel.fishInDuelIds.Add(request.fishId);
            duel.playerFishScores.Add(new DuelFishScore { fishId = request.fishId });
            duel.opponentFishScores.Add(new DuelFishScore { fishId = request.fishId });
            endsAt = DateTime.UtcNow.AddSeconds(fishery.duelDuration);
            return new IExtensible[] { new ChosenDuelFishMessage { result = true, fishId = request.fishId }, start };
        }
    }
}
