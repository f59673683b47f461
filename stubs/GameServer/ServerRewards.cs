// Part of the game server's stand-in: the rewards it grants. A reward is made from a pack of the
// content (packTable), a booster in it opened with its default params, and waits until the client
// claims it part by part; a claimed part goes into the player's info (resources, buffs, lures),
// which follows the claim reply; experience that reaches a new level brings that level's messages. The rewards left unclaimed follow the player's
// info at login; rating the game gives the rate-us reward.
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace GameServer
{
    public class ServerRewards
    {
        private readonly ServerState state;
        private readonly Dictionary<long, ClaimableReward> waiting = new Dictionary<long, ClaimableReward>();
        private long nextRewardId = 1;
        private bool rated;

        public ServerRewards(ServerState state)
        {
            this.state = state;
            state.OnWithUpdates<ClaimRewardPartRequest>(OnClaimPart);
            state.OnWithUpdates<RateUsRequest>(OnRateUs);
        }

        private PlayerInfo Player => state.Data.profile.playerInfo;

        /// <summary>A new reward holding the pack's elements (see Grant(elements)); null when the
        /// content has no such pack.</summary>
        public ClaimableReward Grant(string packId)
        {
            var pack = state.Data.gameModel.packTable.Find(p => p.id == packId);
            return pack == null ? null : Grant(pack.packElements);
        }

        /// <summary>A new reward holding the given elements in its main part, and each booster
        /// among them opened in a booster part of its own, with its default params.</summary>
        public ClaimableReward Grant(List<PackElementProto> elements)
        {
            var reward = new ClaimableReward();
            if (!elements.TrueForAll(e => e.packElementType == PackElementTypeEnumProto.BOOSTER_PE))
                reward.mainPart = Part(0, elements);
            foreach (var element in elements.FindAll(e => e.packElementType == PackElementTypeEnumProto.BOOSTER_PE))
            {
                var booster = state.Data.gameModel.boosterTable.Find(b => b.id == element.id);
                var boosterParams = state.Data.gameModel.boosterParamsTable.Find(p => p.id == booster.paramsPack.defaultParamsId);
                for (int i = 0; i < element.amount.max; i++)
                {
                    var part = BoosterPart(reward.boosters.Count + 1, boosterParams);
                    part.boosterInfo.boosterId = booster.id;
                    reward.boosters.Add(part);
                }
            }
            return Add(reward);
        }

        /// <summary>A new reward holding an opened booster of the content, shown with its art.</summary>
        public ClaimableReward GrantBooster(BoosterProto booster, string paramsId) =>
            GrantBooster(new TimedBoosterProto { translationId = booster.translationId, smallIconAssetBundleEntry = booster.smallIconAssetBundleEntry, largeIconAssetBundleEntry = booster.largeIconAssetBundleEntry, modelAssetBundleEntry = booster.modelAssetBundleEntry },
                state.Data.gameModel.boosterParamsTable.Find(p => p.id == paramsId));

        /// <summary>A new reward holding an opened timed booster: a booster part shown with the
        /// booster's art, holding the elements and guaranteed lures of the booster's params.</summary>
        public ClaimableReward GrantBooster(TimedBoosterProto booster, BoosterParamsProto boosterParams)
        {
            AssetBundle Art(AssetBundleEntryProto entry) => new AssetBundle { bundleName = entry.bundleName, assetName = entry.assetName };
            var part = BoosterPart(1, boosterParams);
            part.boosterInfo = new ClaimableRewardBoosterInfo
            {
                translationId = booster.translationId,
                smallIcon = Art(booster.smallIconAssetBundleEntry),
                largeIcon = Art(booster.largeIconAssetBundleEntry),
                model = Art(booster.modelAssetBundleEntry),
            };
            var reward = new ClaimableReward();
            reward.boosters.Add(part);
            return Add(reward);
        }

        /// <summary>The rewards granted and not claimed yet, which the client claims after login.</summary>
        public AfterLoginClaimableRewards Unclaimed()
        {
            var message = new AfterLoginClaimableRewards();
            foreach (var reward in waiting.Values)
                if (reward.mainPart != null && !reward.mainPart.isClaimed || reward.boosters.Exists(p => !p.isClaimed) || reward.randomLures.Exists(p => !p.isClaimed))
                    message.rewards.Add(reward);
            return message;
        }

        /// <summary>An opened booster's part: the elements and guaranteed lures of its params.</summary>
        private static ClaimableRewardPart BoosterPart(int id, BoosterParamsProto boosterParams)
        {
            var part = Part(id, boosterParams.boosterElements);
            foreach (var lure in boosterParams.guaranteedLures)
                part.lures.Add(new ClaimableRewardItem { id = lure.id, amount = lure.amount });
            return part;
        }

        private ClaimableReward Add(ClaimableReward reward)
        {
            reward.id = nextRewardId++;
            waiting[reward.id] = reward;
            return reward;
        }

        private static ClaimableRewardPart Part(int id, List<PackElementProto> elements)
        {
            // The client's part model reads the booster info of every part.
            var part = new ClaimableRewardPart { id = id, boosterInfo = new ClaimableRewardBoosterInfo() };
            foreach (var element in elements)
            {
                int amount = (int)element.amount.max;
                switch (element.packElementType)
                {
                    case PackElementTypeEnumProto.RESOURCE_PE:
                        part.resources.Add(new ClaimableRewardResourceItem { type = ToPlayerResource(Enum.Parse<ResourceTypeEnumProto>(element.id)), amount = amount });
                        break;
                    case PackElementTypeEnumProto.BUFF_PE:
                        part.buffs.Add(new ClaimableRewardItem { id = element.id, amount = amount });
                        break;
                    case PackElementTypeEnumProto.LURE_PE:
                        part.lures.Add(new ClaimableRewardItem { id = element.id, amount = amount });
                        break;
                }
            }
            return part;
        }

        public static ResourceType ToPlayerResource(ResourceTypeEnumProto type) =>
            type == ResourceTypeEnumProto.HARD_CURRENCY ? ResourceType.HC : type == ResourceTypeEnumProto.EXPERIENCE ? ResourceType.EXP : ResourceType.SC;

        /// <summary>The player's amount of the resource, added when missing.</summary>
        public Resource Resource(ResourceType type)
        {
            var resource = Player.resources.Find(r => r.type == type);
            if (resource == null)
                Player.resources.Add(resource = new Resource { type = type });
            return resource;
        }

        /// <summary>Rating the game gives the resources of the content's rate-us reward, once; the
        /// player's info follows.</summary>
        private IEnumerable<IExtensible> OnRateUs(RateUsRequest request)
        {
            var pack = rated ? null : state.Data.gameModel.packTable.Find(p => p.id == state.Data.gameModel.settings.rateUsReward);
            rated = true;
            foreach (var element in pack == null ? new List<PackElementProto>() : pack.packElements.FindAll(e => e.packElementType == PackElementTypeEnumProto.RESOURCE_PE))
                Resource(ToPlayerResource(Enum.Parse<ResourceTypeEnumProto>(element.id))).value += (int)element.amount.max;
            return new IExtensible[] { new RateUsReply(), Player };
        }

        private IEnumerable<IExtensible> OnClaimPart(ClaimRewardPartRequest request)
        {
            waiting.TryGetValue(request.rewardId, out var reward);
            var part = reward == null ? null
                : reward.mainPart != null && reward.mainPart.id == request.partId ? reward.mainPart
                : reward.boosters.Find(p => p.id == request.partId) ?? reward.randomLures.Find(p => p.id == request.partId);
            if (part == null || part.isClaimed)
                return new IExtensible[] { new ClaimRewardPartReply { claimedRewardId = -1, claimedPartId = -1 } };
            part.isClaimed = true;
            foreach (var item in part.resources)
                Resource(item.type).value += item.amount;
            foreach (var item in part.buffs)
            {
                var buff = Player.backpack.buffs.Find(b => b.id == item.id);
                if (buff == null)
                    Player.backpack.buffs.Add(buff = new Buff { id = item.id, equippable = true });
                buff.amount += (uint)item.amount;
            }
            foreach (var item in part.lures)
            {
                var lure = Player.backpack.lures.Find(l => l.id == item.id);
                if (lure == null)
                    Player.backpack.lures.Add(lure = new Lure { id = item.id });
                lure.amount += (uint)item.amount;
            }
            // The level-up messages follow the player's info, which already holds the new level.
            var answers = new List<IExtensible> { new ClaimRewardPartReply { claimedRewardId = reward.id, claimedPartId = part.id }, Player };
            answers.AddRange(LevelUps());
            return answers;
        }

        /// <summary>
        /// The messages of each level the player's experience now reaches in the content's level
        /// table: the level-up with the level's reward, the fishery whose minimal level it is
        /// (which joins the player's fisheries with the first quest of its story) and, where the
        /// level asks for it, the request to rate the game.
        /// </summary>
        public IEnumerable<IExtensible> LevelUps()
        {
            var content = state.Data.gameModel;
            var levels = content.levelTable.FindAll(l => l.order > Player.generalInfo.level && l.expNeeded <= Resource(ResourceType.EXP).value);
            levels.Sort((a, b) => a.order.CompareTo(b.order));
            foreach (var level in levels)
            {
                Player.generalInfo.level = level.order;
                yield return new LevelUpMessage { currentLevel = level.order, reward = Grant(level.rewardId) };
                // An offer pack whose trigger is this level is offered for its duration.
                foreach (var pack in content.offerPackTable.FindAll(p => p.trigger != null && p.trigger.triggerType == OfferPackTriggerEnumProto.LEVEL && p.trigger.@params.Exists(t => t.param == level.order.ToString())))
                    Player.offeredBundles.Add(new OfferedBundle { id = pack.id, bundleId = pack.id, purchaseLimit = pack.shopBundle.purchaseLimit, timeToExpire = pack.duration, type = OfferedBundle.Type.OFFER_PACK });
                foreach (var fishery in content.fisheryTable.FindAll(f => f.minimalLevel != null && f.minimalLevel.level == level.order))
                {
                    var quests = content.storyQuestsGroupTable.Find(g => g.id == fishery.storyQuestsGroupId)?.storyQuests;
                    quests?.Sort((a, b) => a.order.CompareTo(b.order));
                    Player.fisheries.Add(new Fishery
                    {
                        fisheryId = fishery.id,
                        storyQuest = new StoryQuestInfo { currentQuest = quests == null || quests.Count == 0 ? null : new CurrentStoryQuestInfo { questId = quests[0].questID } },
                    });
                    Player.lastUnlockedFishery = fishery.id;
                    yield return new UnlockedFisheryMessage { fisheryId = fishery.id };
                }
                if (level.rateUs)
                    yield return new RateUsMessage();
            }
        }
    }
}
