// Part of the game server's stand-in: short events. Each event of the content runs from the
// server's start for its active duration; the player takes part in it from the start, ranked among
// the other players by points (ServerRankings): a catch earns the points of each target of the
// event's basket that counts it (a fish catch goal whose conditions, if any, name its fish or
// fishery, as often as the target's limit allows). The events list shows the running events with the player's
// points and place, each target's goal progress (the catches it counted) and the place reward ranges of their basket; the first request after an event
// has ended pushes its ranking reward (the reward of the range holding the player's place, shown
// with the event's icon) to be claimed, if the player has reached the events' unlock level.
// Challenges: each challenge of the content runs from the server's start for its duration (seconds),
// the player ranked in it by the points of the biggest fish of its fish caught in its fishery while
// it runs; once it has ended its reward (by the player's place, from its rewards table) waits until
// the player claims it, and the challenge is gone after the claim.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace GameServer
{
    public class ServerEvents
    {
        private readonly ServerState state;
        private readonly DateTime startedAt = DateTime.UtcNow;
        private readonly HashSet<string> rewarded = new HashSet<string>();
        private readonly HashSet<string> claimedChallenges = new HashSet<string>();
        /// <summary>The player's points in each event and challenge, by id; the times each event target counted a catch; each challenge's biggest fish.</summary>
        private readonly Dictionary<string, int> scores = new Dictionary<string, int>();
        private readonly Dictionary<string, int> counted = new Dictionary<string, int>();
        private readonly Dictionary<string, FishInstance> biggest = new Dictionary<string, FishInstance>();

        public ServerEvents(ServerState state)
        {
            this.state = state;
            state.On<GetEventsRequest>(request => new GetEventReply { info = Info() });
            state.On<GetEventRankingRequrest>(request =>
            {
                var reply = new GetEventRankingReply { myPlace = Place(request.eventId), myScore = Score(request.eventId) };
                if (Running().Exists(e => e.id == request.eventId))
                    reply.ranking.AddRange(state.Rankings.Scored(request.eventId, Score(request.eventId)).Select((s, i) => new EventRankingEntry { place = i + 1, playerInfo = s.player, points = s.score }));
                return reply;
            });
            // The status follows with the player's score in each challenge they caught its fish in, which the status holds no field for.
            state.OnWithUpdates<ChallengeStatusRequest>(request => new IExtensible[] { ChallengeStatus() }
                .Concat(Challenges().Where(c => biggest.ContainsKey(c.id)).Select(c => new ChallengeScoreUpdatedMessage { score = Score(c.id), place = Place(c.id) })));
            state.On<ChallengeRankingRequest>(request => new ChallengeRankingReply { ranking = ChallengeRanking(request.challengeId) });
            state.OnWithUpdates<ChallengeRewardClaimRequest>(OnChallengeClaim);
        }

        private int Score(string id) => scores.GetValueOrDefault(id);

        private int Place(string id) => state.Rankings.Place(id, Score(id));

        /// <summary>A fish landed in a fishery: the points of the running events' targets it meets, and a running
        /// challenge's biggest fish when it is the challenge's fish, caught in its fishery, heavier than the one before.</summary>
        public List<IExtensible> Caught(string fishId, string fisheryId, CaughtFishStats stats)
        {
            var progress = new EventProgressMessage();
            foreach (var e in Running())
                foreach (var group in e.baskets[0].targetGroups)
                    foreach (var target in group.targets)
                    {
                        string key = e.id + " " + GoalId(group, target);
                        if (target.goalType != EventGoalEnumProto.CATCH_FISH_GOAL || target.limit != -1 && counted.GetValueOrDefault(key) >= target.limit
                            || !target.conditions.TrueForAll(c => c.conditionType == EventConditionEnumProto.FISH_ID && c.condition == fishId || c.conditionType == EventConditionEnumProto.FISHERY && c.condition == fisheryId))
                            continue;
                        counted[key] = counted.GetValueOrDefault(key) + 1;
                        scores[e.id] = Score(e.id) + target.points;
                        if (!progress.progressEventIds.Contains(e.id))
                            progress.progressEventIds.Add(e.id);
                    }
            var replies = new List<IExtensible>();
            if (progress.progressEventIds.Count > 0)
                replies.Add(progress);
            foreach (var challenge in Challenges().FindAll(c => ChallengeSecondsLeft(c) > 0 && c.fish == fishId && c.fishery == fisheryId))
                if (!biggest.TryGetValue(challenge.id, out var fish) || fish.stats.weight < stats.weight)
                {
                    biggest[challenge.id] = new FishInstance { fishId = fishId, stats = stats };
                    scores[challenge.id] = stats.points;
                    replies.Add(new ChallengeScoreUpdatedMessage { score = stats.points, place = Place(challenge.id) });
                }
            return replies;
        }

        private List<ChallengeProto> Challenges() =>
            state.Data.gameModel.challengeTable.FindAll(c => !claimedChallenges.Contains(c.id));

        private int ChallengeSecondsLeft(ChallengeProto challenge) => challenge.duration - (int)(DateTime.UtcNow - startedAt).TotalSeconds;

        /// <summary>The challenges not yet claimed (of no source: the plain challenge): running ones live, ended ones finished.</summary>
        private ChallengeStatusReply ChallengeStatus()
        {
            var reply = new ChallengeStatusReply { state = ChallengeStatusReply.State.Unavailable };
            foreach (var challenge in Challenges())
            {
                int left = ChallengeSecondsLeft(challenge);
                var part = new ChallengeStatusReplyPart { challengeId = challenge.id, place = Place(challenge.id), sourceId = "none-source" };
                if (left > 0)
                {
                    part.state = ChallengeStatusReplyPart.State.STARTED_AND_ACTIVE;
                    part.timeToEnd = left * 1000;
                }
                else
                    part.state = ChallengeStatusReplyPart.State.FINISHED;
                reply.challengeStatuses.Add(part);
                reply.challengeId = challenge.id;
                reply.state = left > 0 ? ChallengeStatusReply.State.Live : ChallengeStatusReply.State.Completed;
            }
            return reply;
        }

        /// <summary>The challenge's ranking: the players by points, with the gear they fish with, and the player's biggest fish.</summary>
        private ChallengeRanking ChallengeRanking(string challengeId)
        {
            var ranking = new ChallengeRanking { challengeId = challengeId, myPlace = Place(challengeId), score = Score(challengeId) };
            if (biggest.TryGetValue(challengeId, out var fish))
                ranking.myFish = new ChallengeFish { id = fish.fishId, score = fish.stats.points, fishSizeId = fish.stats.fishSizeId };
            string fishId = state.Data.gameModel.challengeTable.Find(c => c.id == challengeId)?.fish;
            ranking.ranking.AddRange(state.Rankings.Scored(challengeId, Score(challengeId)).Select((s, i) =>
                new ChallengeRankingEntry { place = i + 1, playerInfo = s.player, points = s.score, gearInfo = state.Rankings.Gear(s.player, fishId) }));
            return ranking;
        }

        /// <summary>An ended challenge's reward for the player's place is given once.</summary>
        private IEnumerable<IExtensible> OnChallengeClaim(ChallengeRewardClaimRequest request)
        {
            var challenge = Challenges().Find(c => c.id == request.challengeId);
            if (challenge == null || ChallengeSecondsLeft(challenge) > 0)
                return new IExtensible[] { new ChallengeRewardClaimReply() };
            claimedChallenges.Add(challenge.id);
            int place = Place(challenge.id);
            var rewards = state.Data.gameModel.challengeRewardsTable.Find(r => r.id == challenge.rewardsId);
            var reward = rewards?.rewards.Find(r => r.minPlace <= place && place <= r.maxPlace);
            var replies = new List<IExtensible> { new ChallengeRewardClaimReply() };
            if (reward != null)
                replies.Add(new ChallengeGivenRewardMessage { challengeId = challenge.id, place = place, reward = state.Rewards.Grant(reward.rewardId) });
            return replies;
        }

        /// <summary>The running events (started at the server's start), with the player's points and place and the
        /// ranking's reward ranges; the client refreshes them once the first of them has ended.</summary>
        public EventsInfo Info()
        {
            var info = new EventsInfo();
            foreach (var e in Running())
            {
                var basket = e.baskets[0];
                var single = new SingleEventInfo { id = e.id, basketId = basket.id, myPlace = Place(e.id), progress = Score(e.id), timeToEnd = SecondsLeft(e), timeToStart = -(int)(DateTime.UtcNow - startedAt).TotalSeconds };
                info.nextRefreshTime = info.nextRefreshTime == 0 ? single.timeToEnd + 1 : Math.Min(info.nextRefreshTime, single.timeToEnd + 1);
                int first = 1;
                foreach (var range in basket.basketRanking?.rewards ?? new List<EventRankingRewardProto>())
                {
                    single.rankRewardRanges.Add(new EventRankRewardRange { firstPlaceInclusive = first, lastPlaceInclusive = range.rangeMax });
                    first = range.rangeMax + 1;
                }
                foreach (var group in basket.targetGroups)
                {
                    var groupProgress = new EventTargetsGroupProgress { groupId = group.id, active = true, timeToEnd = single.timeToEnd };
                    // A catch goal is achieved once by each catch it counted.
                    foreach (var goalId in group.targets.Select(t => GoalId(group, t)))
                    {
                        int times = counted.GetValueOrDefault(e.id + " " + goalId);
                        groupProgress.targetProgress.Add(new EventTargetProgress { targetId = goalId, goalProgress = { new EventGoalProgress { goalId = goalId, progress = times, achievedNumber = times } } });
                    }
                    single.targetsGroupProgress.Add(groupProgress);
                }
                info.infos.Add(single);
            }
            return info;
        }

        /// <summary>A target's goal id as the client's content names it: its group, goal type (".best" added for a best-of) and index.</summary>
        private static string GoalId(EventTargetsGroupProto group, EventTargetProto target) =>
            group.id + "_" + target.goalType + (target.bestOf ? ".best" : "") + "_" + group.targets.IndexOf(target);

        /// <summary>The ranking rewards of the events ended since the last call, for a player who could
        /// take part in them (at the events' unlock level).</summary>
        public List<IExtensible> Refresh()
        {
            var replies = new List<IExtensible>();
            int unlock = state.Data.gameModel.lockFeatureTable.Find(f => f.id == "short_events").unlockLevel.level;
            foreach (var e in state.Data.gameModel.eventTable)
            {
                if (SecondsLeft(e) > 0 || !rewarded.Add(e.id) || state.Data.profile.playerInfo.generalInfo.level < unlock)
                    continue;
                int place = Place(e.id);
                var range = e.baskets[0].basketRanking?.rewards.Find(r => place <= r.rangeMax);
                if (range == null)
                    continue;
                var icon = e.eventAssetBundles?.icon;
                var given = new GivenShortEventReward
                {
                    transactionId = e.id,
                    icon = icon == null ? null : new AssetBundle { bundleName = icon.bundleName, assetName = icon.assetName },
                    levelDifficulty = e.difficulty,
                    rankingReward = new GivenRankingShortEventReward { place = place, reward = state.Rewards.Grant(range.reward) },
                };
                replies.Add(new ShortEventRewardsMessage { rewards = { given } });
            }
            return replies;
        }

        private List<EventProto> Running() => state.Data.gameModel.eventTable.FindAll(e => SecondsLeft(e) > 0);

        private int SecondsLeft(EventProto e) =>
            (int)(Duration(e.timestamps.activeDuration.timestamp) - (DateTime.UtcNow - startedAt)).TotalSeconds;

        /// <summary>A duration written as the content writes it ("1h 30m", "90s").</summary>
        internal static TimeSpan Duration(string text)
        {
            var span = TimeSpan.Zero;
            foreach (var part in text.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                int value = int.Parse(part.Substring(0, part.Length - 1));
                span += part[part.Length - 1] switch { 'd' => TimeSpan.FromDays(value), 'h' => TimeSpan.FromHours(value), 'm' => TimeSpan.FromMinutes(value), _ => TimeSpan.FromSeconds(value) };
            }
            return span;
        }
    }
}
