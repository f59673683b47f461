// Part of the game server's stand-in: the end of a fishing round. FinishFishingRequest tells
// whether the fish hooked by the last cast was landed. A landed fish earns its points (the fish's
// most points in the share its weight has of the fish's most weight) and the soft currency of
// them (the fish's soft currency per point; past the settings' fully rewarded catches, the
// capped reward), grown by the equipped coin buffs, with the points' breakdown (all of them the
// fish's at the lure level's weight: nothing else adds points here); its size is the size
// category its weight's share falls in. It joins the
// fishery's caught fish (a new fish), at its size the fishery's collections that hold it (ready to
// claim once each of their fish was caught at the level's size), the player's record of it when heavier (a new record) and
// the player's best fish when worth more; it counts in the fishery's current story quest whose
// goal counts catches of that fish, in a duel in the duel's score, and in the running short events,
// challenges and championship (ServerEvents, ServerChampionship). A lost fish tells its size
// category. RestartFishingRequest takes the settings' restart price and hooks the lost fish
// again. The player's info follows each answer.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace GameServer
{
    public class ServerFishing
    {
        private readonly ServerState state;
        private int caught;

        public ServerFishing(ServerState state)
        {
            this.state = state;
            state.OnWithUpdates<FinishFishingRequest>(OnFinish);
            state.OnWithUpdates<RestartFishingRequest>(OnRestart);
        }

        /// <summary>The fish on the hook: the last cast's, until it is landed.</summary>
        public StartFishingReply Hooked { get; set; }

        private PlayerInfo Player => state.Data.profile.playerInfo;

        private GameModelProto Content => state.Data.gameModel;

        /// <summary>The progress of the player's current story quest in the fishery, one for each of
        /// the player's fisheries, in their order.</summary>
        public Quest QuestProgress(Fishery fishery)
        {
            while (Player.storyQuests.Count < Player.fisheries.Count)
                Player.storyQuests.Add(new Quest());
            return Player.storyQuests[Player.fisheries.IndexOf(fishery)];
        }

        private IEnumerable<IExtensible> OnFinish(FinishFishingRequest request)
        {
            var fish = Hooked == null ? null : Content.fishTable.Find(f => f.id == Hooked.id);
            if (fish == null)
                return new IExtensible[] { new FinishFishingReply { failureInfo = new FailureFinishFishingInfo() } };
            var sizes = Content.fishSizeCategoriesTable.OrderBy(c => c.normalizedSize.min).ToList();
            float share = Hooked.weight / fish.maxWeight;
            var size = sizes.LastOrDefault(c => c.normalizedSize.min <= share) ?? sizes[0];
            if (!request.result)
                return new IExtensible[] { new FinishFishingReply { failureInfo = new FailureFinishFishingInfo { atLeastSize = sizes.IndexOf(size), atMostSize = sizes.IndexOf(size) } } };

            var settings = Content.settings;
            var stats = new CaughtFishStats { weight = Hooked.weight, points = (int)Math.Round(fish.maxPoints * share), fishSizeId = size.id };
            var cap = new FishingCap { caught = ++caught, limit = settings.fullRewardedCaughtFish, capped = caught > settings.fullRewardedCaughtFish };
            var info = new SuccessFinishFishingInfo
            {
                basePoints = stats.points,
                scReward = (int)Math.Round((cap.capped ? settings.caughtFishCapScReward : stats.points * fish.scPerPoint) * (1 + state.Shop.Buff(BuffTypeEnumProto.SC))),
                fishSizeId = size.id,
                capInfo = cap,
                details = new FishingDetails { pointsForLevel = stats.points },
            };
            state.Rewards.Resource(ResourceType.SC).value += info.scReward;
            Player.caughtFishAmount++;
            state.Achieve("achievement_catch");
            state.Clans.Contribute(ClanEventGoalTypeEnumProto.CATCH_FISH, fish.id);
            var fishery = Player.fisheries.Find(f => f.fisheryId == Player.currentFishery);
            if (!fishery.caughtFish.Contains(fish.id))
            {
                fishery.caughtFish.Add(fish.id);
                info.badges.Add(SuccessFinishFishingInfo.Badge.NEW_FISH);
            }
            foreach (var content in Content.fisheryTable.Find(f => f.id == fishery.fisheryId).fishCollections.FindAll(c => c.fishIds.Contains(fish.id)))
            {
                var collection = fishery.collections.Find(c => c.id == content.id);
                if (collection == null)
                    fishery.collections.Add(collection = new FishCollection { id = content.id });
                var entry = collection.fish.Find(f => f.fishId == fish.id);
                if (entry == null)
                    collection.fish.Add(new FishInCollection { fishId = fish.id, fishSizeId = size.id });
                else if (sizes.FindIndex(c => c.id == entry.fishSizeId) < sizes.IndexOf(size))
                    entry.fishSizeId = size.id;
                if (collection.status == FishCollection.Status.IN_PROGRESS && state.Gear.Caught(content, collection, collection.level))
                    collection.status = FishCollection.Status.READY_TO_CLAIM;
            }
            var record = Player.fishRecords.Find(r => r.fishId == fish.id);
            if (record == null || record.stats.weight < stats.weight)
            {
                if (record != null)
                    info.badges.Add(SuccessFinishFishingInfo.Badge.NEW_RECORD);
                Player.fishRecords.RemoveAll(r => r.fishId == fish.id);
                Player.fishRecords.Add(new FishInstance { fishId = fish.id, stats = stats });
            }
            if (fish.isBoss)
                info.badges.Add(SuccessFinishFishingInfo.Badge.BOSS_FISH);
            if (Player.bestFish == null || Player.bestFish.stats.points < stats.points)
                Player.bestFish = new FishInstance { fishId = fish.id, stats = stats };
            var quest = fishery.storyQuest.currentQuest == null ? null : Content.storyQuestTable.Find(q => q.id == fishery.storyQuest.currentQuest.questId);
            var progress = QuestProgress(fishery);
            if (quest != null && quest.goal.goalType == QuestGoalTypeEnumProto.QUANTITY
                && quest.conditions.TrueForAll(c => c.conditionType == QuestConditionTypeEnumProto.FISH && c.value == fish.id))
                progress.progress++;
            Hooked = null;
            var answers = new List<IExtensible> { new FinishFishingReply { successInfo = info }, Player };
            answers.AddRange(state.Duels.Caught(fish.id, stats.points));
            answers.AddRange(state.Events.Caught(fish.id, fishery.fisheryId, stats).Concat(state.Championship.Caught(fish.id, stats)));
            return answers;
        }

        private IEnumerable<IExtensible> OnRestart(RestartFishingRequest request)
        {
            var price = Content.settings.restartFishingPrice?.prices.FirstOrDefault();
            var resource = price == null ? null : state.Rewards.Resource(ServerRewards.ToPlayerResource(price.resource));
            if (Hooked == null || resource != null && resource.value < price.price)
                return new IExtensible[] { Player };
            if (resource != null)
                resource.value -= price.price;
            return new IExtensible[] { Player, Hooked };
        }
    }
}
