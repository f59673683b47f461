// Part of the game server's stand-in: the shop and the player's buffs. A buy takes the chosen price
// of the content's shop item from the player's resources and grants the item's reward pack; a
// player who can't pay is refused. The free reward is granted while the player has one left,
// and its time to the next one counts down on the server's clock (Refresh);
// buffs the player holds are equipped and unequipped, and the equipped ones act where their type says (Buff); an offered pack is bought for its in-game price;
// an in-app purchase (store pack or in-app offer pack) gets its transaction
// (the billing stand-in then answers it unpaid). The player's info follows each change.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace GameServer
{
    public class ServerShop
    {
        private readonly ServerState state;
        private DateTime countedTo = DateTime.UtcNow;

        public ServerShop(ServerState state)
        {
            this.state = state;
            state.OnWithUpdates<BuyRequest>(OnBuy);
            state.OnWithUpdates<ClaimFreeRewardRequest>(OnClaimFreeReward);
            state.OnWithUpdates<EquipBuffRequest>(request => OnEquipBuff(request.buffId, true));
            state.OnWithUpdates<UnequipBuffRequest>(request => OnEquipBuff(request.buffId, false));
            state.OnWithUpdates<PurchaseOfferedBundle>(OnPurchaseOfferedBundle);
            state.On<InAppPurchaseInitRequest>(request => new InAppPurchaseInitReply
            {
                result = state.StoreProducts().Contains(request.itemId),
                itemId = request.itemId,
                txId = Guid.NewGuid().ToString("N"),
            });
        }

        private PlayerInfo Player => state.Data.profile.playerInfo;

        private IEnumerable<IExtensible> OnBuy(BuyRequest request)
        {
            var item = state.Data.gameModel.shopItemTable.Find(i => i.id == request.packId);
            // A booster the shop sells stands in a table of its own.
            var booster = state.Data.gameModel.boosterShopItemTable.Find(i => i.id == request.packId);
            var prices = item != null ? item.defaultPrice : booster?.defaultPrice;
            var price = prices == null ? null : prices.prices.Find(p => p.id == request.priceId);
            var resource = price == null ? null : state.Rewards.Resource(ServerRewards.ToPlayerResource(price.resource));
            if (resource == null || resource.value < price.price)
                return new IExtensible[] { new BuyReply { result = false } };
            resource.value -= price.price;
            return new IExtensible[] { new BuyReply { result = true, reward = state.Rewards.Grant(item != null ? item.reward : booster.reward) }, Player };
        }

        /// <summary>An offer pack offered to the player and not bought up, paid with one of its
        /// in-game prices: the price is taken and the pack's elements granted. The player's info comes
        /// first: the main screen reads its offer pack when the popup closes on the reply.</summary>
        private IEnumerable<IExtensible> OnPurchaseOfferedBundle(PurchaseOfferedBundle request)
        {
            var offered = Player.offeredBundles.Find(b => b.bundleId == request.id && b.purchaseCount < b.purchaseLimit);
            var bundle = offered == null ? null : state.Data.gameModel.offerPackTable.Find(p => p.id == offered.bundleId)?.shopBundle;
            var price = bundle?.inGamePrice?.prices.Find(p => p.id == request.priceId);
            var resource = price == null ? null : state.Rewards.Resource(ServerRewards.ToPlayerResource(price.resource));
            if (resource == null || resource.value < price.price)
                return new IExtensible[] { Player };
            resource.value -= price.price;
            offered.purchaseCount++;
            return new IExtensible[] { Player, new PurchaseOfferedBundleReply { reward = state.Rewards.Grant(bundle.packElements) } };
        }

        private IEnumerable<IExtensible> OnClaimFreeReward(ClaimFreeRewardRequest request)
        {
            var free = Player.freeReward;
            var content = free == null ? null : state.Data.gameModel.freeRewardTable.Find(r => r.id == free.id);
            if (content == null || free.availableNumber == 0)
                return new IExtensible[] { new ClaimFreeRewardReply { result = false } };
            free.availableNumber--;
            return new IExtensible[] { new ClaimFreeRewardReply { result = true, reward = state.Rewards.Grant(content.reward) }, Player };
        }

        /// <summary>Counts the free reward's time to the next one down; when it runs out, one more
        /// waits, up to the content's most, and the next is the refresh time away. While all of
        /// them wait, the time stands at the refresh time.</summary>
        public void Refresh()
        {
            int seconds = (int)(DateTime.UtcNow - countedTo).TotalSeconds;
            countedTo = countedTo.AddSeconds(seconds);
            var free = Player.freeReward;
            var content = free == null ? null : state.Data.gameModel.freeRewardTable.Find(r => r.id == free.id);
            if (content == null)
                return;
            free.timeToNextReward -= seconds;
            while (free.timeToNextReward <= 0 && free.availableNumber < content.maxAmount)
            {
                free.availableNumber++;
                free.timeToNextReward += content.refreshTime;
            }
            if (free.availableNumber >= content.maxAmount)
                free.timeToNextReward = content.refreshTime;
        }

        /// <summary>A buff the player holds goes on (or off) the equipment.</summary>
        private IEnumerable<IExtensible> OnEquipBuff(string buffId, bool equip)
        {
            var buffs = Player.equipment.buffs;
            bool result = equip ? Player.backpack.buffs.Exists(b => b.id == buffId && b.amount > 0) && !buffs.Contains(buffId) : buffs.Contains(buffId);
            if (!result)
                return new IExtensible[] { equip ? new EquipBuffReply() : new UnequipBuffReply() };
            if (equip)
                buffs.Add(buffId);
            else
                buffs.Remove(buffId);
            return new IExtensible[] { equip ? new EquipBuffReply { result = true } : new UnequipBuffReply { result = true }, Player };
        }

        /// <summary>The share the equipped buffs of that type add to the value they act on (their
        /// modifiers summed); in a duel only the buffs available in duels act.</summary>
        public float Buff(BuffTypeEnumProto type) => Player.equipment.buffs.Select(id => state.Data.gameModel.buffTable.Find(b => b.id == id))
            .Where(b => b != null && b.type == type && (b.availableInDuel || !state.Duels.InDuel)).Sum(b => b.modifier);
    }
}
