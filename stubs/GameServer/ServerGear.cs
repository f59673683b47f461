// Part of the game server's stand-in: the player's rods and lure cards. A rod evolves to its next
// level when the player gives up as many other rods of its level as its level requires. A lure
// (levels counted from 0) fuses to its next level when the player holds more cards of it than the
// next level's fusion quantity and pays its fusion price: the cards fused are used up and the
// fusion's experience is earned. A lure at its last level sells its spare cards (one, or all but one)
// for its sell price each. A gear turns premium for its premium upgrade price. A rod property is redrawn for its redraw price. The player's info (and any level-ups) follow.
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
