// Part of the game server's stand-in: short events. Each event of the content runs from the
// server's start for its active duration; the player takes part in it from the start, alone in its
// ranking (no points are scored here: catches earn none). The events list shows the running
// events with the place reward ranges of their basket; the first request after an event has ended
// pushes its ranking reward (the reward of the range holding the player's place, shown with the
// event's icon) to be claimed, if the player has reached the events' unlock level.
// Challenges: each challenge of the content runs from the server's start for its duration (seconds),
// the player ranked in it alone; once it has ended its reward (by the player's place, from its
// rewards table) waits until the player claims it, and the challenge is gone after the claim.
using System;
using System.Collections.Generic;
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

        public ServerEvents(ServerState state)
        {
            this.state = state;
            state.On<GetEventsRequest>(request => new GetEventReply { info = Info() });
            state.On<GetEventRankingRequrest>(request =>
            {
                var reply = new GetEventRankingReply { myPlace = 1 };
                if (Running().Exists(e => e.id == request.eventId))
                    reply.ranking.Add(new EventRankingEntry { place = 1, playerInfo = state.Data.profile.playerInfo.generalInfo });
                return reply;
            });
            state.On<ChallengeStatusRequest>(request => ChallengeStatus());
            state.On<ChallengeRankingRequest>(request => new ChallengeRankingReply { ranking = ChallengeRanking(request.challengeId) });
            state.OnWithUpdates<ChallengeRewardClaimRequest>(OnChallengeClaim);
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
                var part = new ChallengeStatusReplyPart { challengeId = challenge.id, place = 1, sourceId = "none-source" };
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

        /// <summary>The challenge's ranking: the player alone, with the gear they fish with.</summary>
        private ChallengeRanking ChallengeRanking(string challengeId)
        {
            var player = state.Data.profile.playerInfo;
            var rod = player.backpack.rods.Count > 0 ? player.backpack.rods[0] : null;
            var ranking = new ChallengeRanking { challengeId = challengeId, myPlace = 1 };
            ranking.ranking.Add(new ChallengeRankingEntry
            {
                place = 1,
                playerInfo = player.generalInfo,
                gearInfo = new ExtendedGearSimpleInfo
                {
                    gearId = player.equipment.extendedGearId,
                    rod = rod == null ? null : new RodInfo { id = rod.contentId, level = rod.level },
                },
            });
            return ranking;
        }

        /// <summary>An ended challenge's reward for the player's place is given once.</summary>
        private IEnumerable<IExtensible> OnChallengeClaim(ChallengeRewardClaimRequest request)
        {
            var challenge = Challenges().Find(c => c.id == request.challengeId);
            if (challenge == null || ChallengeSecondsLeft(challenge) > 0)
                return new IExtensible[] { new ChallengeRewardClaimReply() };
            claimedChallenges.Add(challenge.id);
            const int place = 1;
            var rewards = state.Data.gameModel.challengeRewardsTable.Find(r => r.id == challenge.rewardsId);
            var reward = rewards?.rewards.Find(r => r.minPlace <= place && place <= r.maxPlace);
            var replies = new List<IExtensible> { new ChallengeRewardClaimReply() };
            if (reward != null)
                replies.Add(new ChallengeGivenRewardMessage { challengeId = challenge.id, place = place, reward = state.Rewards.Grant(reward.rewardId) });
            return replies;
        }

        /// <summary>The running events (started at the server's start), with the player's place and the
        /// ranking's reward ranges; the client refreshes them once the first of them has ended.</summary>
        public EventsInfo Info()
        {
            var info = new EventsInfo();
            foreach (var e in Running())
            {
                var basket = e.baskets[0];
                var single = new SingleEventInfo { id = e.id, basketId = basket.id, myPlace = 1, timeToEnd = SecondsLeft(e), timeToStart = -(int)(DateTime.UtcNow - startedAt).TotalSeconds };
                info.nextRefreshTime = info.nextRefreshTime == 0 ? single.timeToEnd + 1 : Math.Min(info.nextRefreshTime, single.timeToEnd + 1);
                int first = 1;
                foreach (var range in basket.basketRanking?.rewards ?? new List<EventRankingRewardProto>())
                {
                    single.rankRewardRanges.Add(new EventRankRewardRange { firstPlaceInclusive = first, lastPlaceInclusive = range.rangeMax });
                    first = range.rangeMax + 1;
                }
                foreach (var group in basket.targetGroups)
                    single.targetsGroupProgress.Add(new EventTargetsGroupProgress { groupId = group.id, active = true, timeToEnd = single.timeToEnd });
                info.infos.Add(single);
            }
            return info;
        }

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
                const int place = 1;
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
