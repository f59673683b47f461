// Part of the game server's stand-in: the player's rods and lure cards. A rod evolves to its next
// level when the player gives up as many other rods of its level as its level requires. A lure
// (levels counted from 0) fuses to its next level when the player holds more cards of it than the
// next level's fusion quantity and pays its fusion price: the cards fused are used up and the
// fusion's experience is earned. A lure at its last level sells its spare cards (one, or all but one)
// for its sell price each. A gear turns premium for its premium upgrade price. A rod property is redrawn for its redraw price. The player's info (and any level-ups) follow.
// A rod takes lures of its fishery, a lure of the current fishery is equipped, cards are added; a
// gear's perk slot draws perks of the gear's perk shuffle for the shuffle's price (free into an
// empty slot if the shuffle says so) and keeps the one chosen; a fish collection whose fish were
// all caught at its level's size gives that level's reward.
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace GameServer
{
    public class ServerGear
    {
        private readonly ServerState state;

        public ServerGear(ServerState state)
        {
            this.state = state;
            state.OnWithUpdates<EvolveRodRequest>(OnEvolveRod);
            state.OnWithUpdates<UpgradeLureRequest>(OnUpgradeLure);
            state.OnWithUpdates<SellLureRequest>(OnSellLure);
            state.OnWithUpdates<UpgradeExtendedGearToPremiumRequest>(OnUpgradeGearToPremium);
            state.OnWithUpdates<RedrawRodPropertyRequest>(OnRedrawRodProperty);
            state.OnWithUpdates<ForceAssignLureToRod>(OnAssignLures);
            state.OnWithUpdates<EquipLureRequest>(OnEquipLure);
            state.OnWithUpdates<AddLureRequest>(OnAddLure);
            state.OnWithUpdates<ShuffleExtendedGearPerkRequest>(OnShufflePerk);
            state.OnWithUpdates<ConfirmShuffledExtendedGearPerkRequest>(OnConfirmPerk);
            state.OnWithUpdates<ClaimFishCollectionRequest>(OnClaimFishCollection);
        }

        private PlayerInfo Player => state.Data.profile.playerInfo;

        private string FishOfLure(string lureId) => state.Data.gameModel.lureTable.Find(l => l.id == lureId)?.fishId;

        // The player's lures of the rod's fishery are forced onto the rod, each leaving any other rod; a lure
        // forced there before and not listed is no longer forced and leaves it, unless it is the equipped lure
        // (fishing uses its rod). The player's info comes before the reply, which rebuilds the window.
        private IEnumerable<IExtensible> OnAssignLures(ForceAssignLureToRod request)
        {
            var rod = Rods.Find(r => r.instanceId.ToString() == request.instanceId);
            var content = rod == null ? null : state.Data.gameModel.rodsTable.Find(r => r.id == rod.contentId);
            var fishery = content == null ? null : state.Data.gameModel.fisheryTable.Find(f => f.id == content.fishery);
            var lures = Player.backpack.lures;
            var released = rod == null ? null : rod.assignedLures.FindAll(id => !request.lureIds.Contains(id) && lures.Find(l => l.id == id).isForcedAssigned);
            if (fishery == null || content.extendedGearId != request.gearId || released.Contains(Player.equipment.ending)
                || !request.lureIds.TrueForAll(id => lures.Exists(l => l.id == id) && fishery.listOfFish.Contains(FishOfLure(id))))
                return new IExtensible[] { new ForceAssignLureToRodReply() };
            Rods.ForEach(r => r.assignedLures.RemoveAll(id => request.lureIds.Contains(id) || released.Contains(id)));
            rod.assignedLures.AddRange(request.lureIds);
            lures.ForEach(l => l.isForcedAssigned = request.lureIds.Contains(l.id) || l.isForcedAssigned && !released.Contains(l.id));
            return new IExtensible[] { Player, new ForceAssignLureToRodReply { result = true } };
        }

        // A lure of the player's, whose fish lives in the current fishery, is equipped; fishing uses its rod, so one
        // on no rod goes onto the equipped lure's rod, not forced.
        private IEnumerable<IExtensible> OnEquipLure(EquipLureRequest request)
        {
            var fishery = state.Data.gameModel.fisheryTable.Find(f => f.id == Player.currentFishery);
            if (!Player.backpack.lures.Exists(l => l.id == request.lureId && l.amount > 0) || !fishery.listOfFish.Contains(FishOfLure(request.lureId)))
                return new IExtensible[] { new EquipLureReply { lureId = request.lureId } };
            if (!Rods.Exists(r => r.assignedLures.Contains(request.lureId)))
                Rods.Find(r => r.assignedLures.Contains(Player.equipment.ending)).assignedLures.Add(request.lureId);
            Player.equipment.ending = request.lureId;
            return new IExtensible[] { Player, new EquipLureReply { result = true, lureId = request.lureId } };
        }

        // Cards of a lure of the content are added to the player's (the album's developer button).
        private IEnumerable<IExtensible> OnAddLure(AddLureRequest request)
        {
            if (FishOfLure(request.lureId) == null || request.amount <= 0)
                return new IExtensible[] { new AddLureReply() };
            var lure = Player.backpack.lures.Find(l => l.id == request.lureId);
            if (lure == null)
                Player.backpack.lures.Add(lure = new Lure { id = request.lureId });
            lure.amount += (uint)request.amount;
            return new IExtensible[] { Player, new AddLureReply { result = true } };
        }

        // The perks drawn for each gear, waiting for the player's choice, and the slot they were drawn for.
        private readonly Dictionary<string, (int slot, List<ShuffledPerk> perks)> shuffled = new Dictionary<string, (int, List<ShuffledPerk>)>();
        private int nextShuffledId = 1;

        // A perk slot of the player's gear draws as many perks of the gear's perk shuffle as the shuffle
        // gives, each effect a random value of its range in steps of increaseBy, for the shuffle's price.
        private IEnumerable<IExtensible> OnShufflePerk(ShuffleExtendedGearPerkRequest request)
        {
            var content = state.Data.gameModel;
            var gear = Player.extendedGears.extendedGears.Find(g => g.id == request.gearId);
            var slot = gear?.perks.Find(p => p.slotIndex == request.slotIndex);
            var perks = content.gearTable.Find(g => g.id == request.gearId)?.perksShuffle;
            var shuffle = perks == null || !perks.shuffles.Contains(request.shuffleId) ? null : content.gearShuffleTable.Find(s => s.id == request.shuffleId);
            var price = shuffle?.price?.prices.Find(p => p.id == request.priceId);
            bool free = shuffle != null && shuffle.freeIfEmpty && slot?.perkInfo == null;
            var resource = price == null ? null : state.Rewards.Resource(ServerRewards.ToPlayerResource(price.resource));
            if (slot == null || shuffle == null || !free && (resource == null || resource.value < price.price))
                return new IExtensible[] { new ShuffleExtendedGearPerkReply() };
            if (!free)
                resource.value -= price.price;
            var reply = new ShuffleExtendedGearPerkReply { result = true };
            for (int i = 0; i < shuffle.amount; i++)
            {
                string perkId = perks.perks[random.Next(perks.perks.Count)];
                var perk = content.gearPerkTable.Find(p => p.id == perkId);
                var info = new PerkInSlot { perkId = perk.id };
                foreach (var effect in perk.effects)
                {
                    var steps = (int)System.Math.Round((effect.effectProperties.max - effect.effectProperties.min) / effect.increaseBy);
                    info.perkEffects.Add(new PerkEffect { perkType = effect.effectType, effect = effect.effectProperties.min + random.Next(steps + 1) * effect.increaseBy });
                }
                reply.perkInfo.Add(new ShuffledPerk { shuffledId = "shuffled" + nextShuffledId++, info = info });
            }
            shuffled[request.gearId] = (request.slotIndex, reply.perkInfo);
            return new IExtensible[] { reply, Player };
        }

        // The chosen perk of the last draw goes into the slot it was drawn for; none chosen keeps the slot's perk.
        private IEnumerable<IExtensible> OnConfirmPerk(ConfirmShuffledExtendedGearPerkRequest request)
        {
            var chosen = shuffled.TryGetValue(request.gearId ?? "", out var drawn) ? drawn.perks.Find(p => p.shuffledId == request.shuffledId) : null;
            shuffled.Remove(request.gearId ?? "");
            if (chosen == null)
                return new IExtensible[] { new ChooseShuffledExtendedGearPerkReply() };
            Player.extendedGears.extendedGears.Find(g => g.id == request.gearId).perks.Find(p => p.slotIndex == drawn.slot).perkInfo = chosen.info;
            return new IExtensible[] { new ChooseShuffledExtendedGearPerkReply { result = true }, Player };
        }

        private List<Rod> Rods => state.Data.profile.playerInfo.backpack.rods;
        private readonly System.Random random = new System.Random();

        // A rod property is drawn anew for its redraw price: a random value of its modificator's range, in steps of increaseBy.
        private IEnumerable<IExtensible> OnRedrawRodProperty(RedrawRodPropertyRequest request)
        {
            var property = Rods.Find(r => r.instanceId.ToString() == request.instanceId)?.properties.Find(p => p.id == request.propertyId);
            var modificator = state.Data.gameModel.rodPropertiesTable.Find(p => p.id == request.propertyId)?.rodModificator;
            var price = state.Data.gameModel.propertyRedrawPriceTable.Find(p => p.id == request.propertyId)?.inGamePrice.prices.Find(p => p.id == request.priceId);
            var resource = price == null ? null : state.Rewards.Resource(ServerRewards.ToPlayerResource(price.resource));
            if (property == null || modificator == null || resource == null || resource.value < price.price)
                return new IExtensible[] { new RedrawRodPropertyReply() };
            resource.value -= price.price;
            var steps = (int)((modificator.range.max - modificator.range.min) / modificator.increaseBy);
            var drawn = modificator.range.min + random.Next(steps + 1) * modificator.increaseBy;
            property.value = System.Math.Max(property.value, drawn); // a draw not higher keeps the value (as the lottery window does)
            return new IExtensible[] { state.Data.profile.playerInfo, new RedrawRodPropertyReply { result = true, newValue = drawn } };
        }

        // A collection whose fish were all caught at its level's size or larger gives the level's reward and
        // goes on to its next level, or is completed after its last.
        private IEnumerable<IExtensible> OnClaimFishCollection(ClaimFishCollectionRequest request)
        {
            var content = state.Data.gameModel.fisheryTable.Find(f => f.id == request.fisheryId)?.fishCollections.Find(c => c.id == request.fishCollectionId);
            var collection = Player.fisheries.Find(f => f.fisheryId == request.fisheryId)?.collections.Find(c => c.id == request.fishCollectionId);
            if (content == null || collection == null || collection.status == FishCollection.Status.COMPLETED || !Caught(content, collection, collection.level))
                return new IExtensible[] { new ClaimFishCollectionReply() };
            var reward = state.Rewards.Grant(content.levels[collection.level].reward);
            if (collection.level + 1 == content.levels.Count)
                collection.status = FishCollection.Status.COMPLETED;
            else
                collection.status = Caught(content, collection, ++collection.level) ? FishCollection.Status.READY_TO_CLAIM : FishCollection.Status.IN_PROGRESS;
            return new IExtensible[] { Player, new ClaimFishCollectionReply { result = true, reward = reward } };
        }

        // Whether each fish of the collection was caught at the level's size or larger (sizes ranked by where they start).
        public bool Caught(Assets.Code.Model.Proto.Content.FishCollectionProto content, FishCollection collection, int level)
        {
            float Size(string id) => state.Data.gameModel.fishSizeCategoriesTable.Find(c => c.id == id)?.normalizedSize.min ?? float.NaN;
            float required = Size(content.levels[level].fishSizeId);
            return content.fishIds.TrueForAll(fish => collection.fish.Exists(f => f.fishId == fish && Size(f.fishSizeId) >= required));
        }

        private IEnumerable<IExtensible> OnEvolveRod(EvolveRodRequest request)
        {
            var rod = Rods.Find(r => r.instanceId.ToString() == request.instanceId);
            var resources = Rods.FindAll(r => r != rod && request.resourceRods.Contains(r.instanceId.ToString()) && rod != null && r.level == rod.level);
            var levels = rod == null ? null : state.Data.gameModel.rodsTable.Find(r => r.id == rod.contentId).levels;
            if (levels == null || rod.level >= levels.Count || resources.Count != request.resourceRods.Count
                || resources.Count != levels[(int)rod.level - 1].rodsRequiredForEvolve)
                return new IExtensible[] { new EvolveRodReply() };
            Rods.RemoveAll(resources.Contains);
            rod.level++;
            return new IExtensible[] { new EvolveRodReply { result = true }, state.Data.profile.playerInfo };
        }

        private IEnumerable<IExtensible> OnUpgradeLure(UpgradeLureRequest request)
        {
            var content = state.Data.gameModel;
            var lure = state.Data.profile.playerInfo.backpack.lures.Find(l => l.id == request.lureId);
            var upgrades = lure == null ? null : content.lureTable.Find(l => l.id == lure.id).listOfUpgrades;
            var next = upgrades == null || lure.level + 1 >= upgrades.Count ? null : content.lureUpgradeTable.Find(u => u.id == upgrades[(int)lure.level + 1]);
            var price = next == null ? null : next.fusionPrice.prices.Find(p => p.id == request.priceId) ?? next.fusionPrice.prices[0];
            var resource = price == null ? null : state.Rewards.Resource(ServerRewards.ToPlayerResource(price.resource));
            if (resource == null || lure.amount <= next.fusionQuantity || resource.value < price.price)
                return new IExtensible[] { new UpgradeLureReply() };
            resource.value -= price.price;
            lure.amount -= (uint)next.fusionQuantity;
            lure.level++;
            state.Rewards.Resource(ResourceType.EXP).value += next.fuseExpReward;
            var answers = new List<IExtensible> { new UpgradeLureReply { result = true }, state.Data.profile.playerInfo };
            answers.AddRange(state.Rewards.LevelUps());
            return answers;
        }

        private IEnumerable<IExtensible> OnSellLure(SellLureRequest request)
        {
            var lure = state.Data.profile.playerInfo.backpack.lures.Find(l => l.id == request.lureId);
            var content = lure == null ? null : state.Data.gameModel.lureTable.Find(l => l.id == lure.id);
            if (content?.sellPrice == null || lure.level + 1 != content.listOfUpgrades.Count || lure.amount < 2)
                return new IExtensible[] { new SellLureReply() };
            uint sold = request.sellAll ? lure.amount - 1 : 1;
            lure.amount -= sold;
            state.Rewards.Resource(ServerRewards.ToPlayerResource(content.sellPrice.resource)).value += sold * content.sellPrice.price;
            // The player's info goes first: the album refreshes the card as soon as the reply comes.
            return new IExtensible[] { state.Data.profile.playerInfo, new SellLureReply { result = true } };
        }

        private IEnumerable<IExtensible> OnUpgradeGearToPremium(UpgradeExtendedGearToPremiumRequest request)
        {
            var gears = state.Data.profile.playerInfo.extendedGears.extendedGears;
            var content = state.Data.gameModel.gearTable.Find(g => g.id == request.id);
            var price = content?.premiumUpgradePrice?.prices.Find(p => p.id == request.price_id);
            var resource = price == null ? null : state.Rewards.Resource(ServerRewards.ToPlayerResource(price.resource));
            var gear = gears.Find(g => g.id == request.id);
            if (resource == null || resource.value < price.price || gear != null && gear.isPremium)
                return new IExtensible[] { new UpgradeExtendedGearToPremiumReply() };
            resource.value -= price.price;
            if (gear == null)
                gears.Add(gear = new ExtendedGear { id = request.id });
            gear.isPremium = true;
            return new IExtensible[] { new UpgradeExtendedGearToPremiumReply { result = true }, state.Data.profile.playerInfo };
        }
    }
}
