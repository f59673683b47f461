// Part of the game server's stand-in: the player's timed boosters. One slot at a time opens for
// its booster's unlock time; an opened booster, or one paid for at once with its instant price,
// is claimed as a reward holding the booster's params for the slot's league, and the slot empties.
// The player's info (with the time left to open) goes out before each reply, as the client's
// reply handler reads the opening slot from it. The duel booster is claimed once it is stacked and
// the duel wins earned its anchors; one more is stacked each refresh time of the settings, up to
// their max stack.
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace GameServer
{
    public class ServerBoosters
    {
        private readonly ServerState state;
        private DateTime openedAt;
        private DateTime duelBoosterAt = DateTime.UtcNow;

        public ServerBoosters(ServerState state)
        {
            this.state = state;
            state.OnWithUpdates<StartOpenTimedBoosterRequest>(OnStartOpen);
            state.OnWithUpdates<ClaimOpenedTimedBoosterRequest>(OnClaim);
            state.OnWithUpdates<ClaimDuelBoosterRequest>(OnClaimDuelBooster);
        }

        /// <summary>The duel booster, once a booster is stacked and the duel wins earned its anchors:
        /// the anchors are spent and the booster is claimed with its params for the player's league.</summary>
        private IEnumerable<IExtensible> OnClaimDuelBooster(ClaimDuelBoosterRequest request)
        {
            var info = Player.duelBoosterInfo;
            var booster = info == null ? null : state.Data.gameModel.boosterTable.Find(b => b.id == info.boosterId);
            if (booster == null || info.stacked == 0 || info.earnedAnchors < info.requiredAnchors)
                return new IExtensible[] { new ClaimDuelBoosterReply() };
            info.earnedAnchors -= info.requiredAnchors;
            info.stacked--;
            StackDuelBooster();
            var pack = booster.paramsPack.paramsForLeague.Find(r => r.id == Player.generalInfo.leagueId);
            string paramsId = pack == null ? booster.paramsPack.defaultParamsId : pack.paramsId;
            var reward = state.Rewards.GrantBooster(booster, paramsId);
            return new IExtensible[] { new ClaimDuelBoosterReply { result = true, reward = reward }, Player };
        }

        private PlayerInfo Player => state.Data.profile.playerInfo;

        private TimedBoosterProto Content(TimedBooster slot) => state.Data.gameModel.timedBoosterTable.Find(b => b.id == slot.boosterId);

        /// <summary>The opening slot's time left to open and the duel booster's stack, as of now.</summary>
        public void Refresh()
        {
            StackDuelBooster();
            var opening = Player.timedBoosterInfo == null ? null : Player.timedBoosterInfo.openingBoosterInfo;
            if (opening != null)
                opening.timeToOpen = Math.Max(0, Content(Player.timedBoosterInfo.timedBoosters[opening.index]).unlockTime - (int)(DateTime.UtcNow - openedAt).TotalSeconds);
        }

        /// <summary>Stacks a duel booster each refresh time that passed while the stack was below its max
        /// (the time counts from when the stack went below it); the time to the next one follows.</summary>
        private void StackDuelBooster()
        {
            var info = Player.duelBoosterInfo;
            var settings = state.Data.gameModel.settings;
            if (info == null || settings == null || settings.duelBoosterRefreshTime <= 0)
                return;
            if (info.stacked >= settings.duelBoosterMaxStack)
                duelBoosterAt = DateTime.UtcNow.AddSeconds(settings.duelBoosterRefreshTime);
            for (; info.stacked < settings.duelBoosterMaxStack && DateTime.UtcNow >= duelBoosterAt; duelBoosterAt = duelBoosterAt.AddSeconds(settings.duelBoosterRefreshTime))
                info.stacked++;
            info.timeToNextOne = info.stacked < settings.duelBoosterMaxStack ? (int)Math.Ceiling((duelBoosterAt - DateTime.UtcNow).TotalSeconds) : 0;
        }

        private TimedBooster Slot(int index)
        {
            var slots = Player.timedBoosterInfo == null ? null : Player.timedBoosterInfo.timedBoosters;
            return slots == null || index < 0 || index >= slots.Count || string.IsNullOrEmpty(slots[index].boosterId) ? null : slots[index];
        }

        private IEnumerable<IExtensible> OnStartOpen(StartOpenTimedBoosterRequest request)
        {
            var slot = Slot(request.index);
            if (slot == null || Player.timedBoosterInfo.openingBoosterInfo != null)
                return new IExtensible[] { new StartOpenTimedBoosterReply() };
            var content = Content(slot);
            openedAt = DateTime.UtcNow;
            var opening = new OpeningTimedBoosterInfo { index = request.index, timeToOpen = content.unlockTime };
            opening.prices.Add(new TimedBoosterInstantOpenPrice { price = new SinglePrice { price = content.unlockInstantCost.price } });
            Player.timedBoosterInfo.openingBoosterInfo = opening;
            return new IExtensible[] { Player, new StartOpenTimedBoosterReply { result = true } };
        }

        /// <summary>An opened slot is claimed for free; any other slot holding a booster for the
        /// booster's instant price, which the player must have.</summary>
        private IEnumerable<IExtensible> OnClaim(ClaimOpenedTimedBoosterRequest request)
        {
            var slot = Slot(request.index);
            var info = Player.timedBoosterInfo;
            bool opened = slot != null && info.openingBoosterInfo != null && info.openingBoosterInfo.index == request.index && info.openingBoosterInfo.timeToOpen == 0;
            var content = slot == null ? null : Content(slot);
            var price = content == null || opened ? null : state.Rewards.Resource(ServerRewards.ToPlayerResource(content.unlockInstantCost.resource));
            if (content == null || price != null && price.value < content.unlockInstantCost.price)
                return new IExtensible[] { new ClaimOpenedTimedBoosterReply() };
            if (price != null)
                price.value -= content.unlockInstantCost.price;
            var pack = content.paramsPack.paramsForLeague.Find(r => r.id == slot.targetLeague);
            string paramsId = pack == null ? content.paramsPack.defaultParamsId : pack.paramsId;
            var reward = state.Rewards.GrantBooster(content, state.Data.gameModel.boosterParamsTable.Find(p => p.id == paramsId));
            if (info.openingBoosterInfo != null && info.openingBoosterInfo.index == request.index)
                info.openingBoosterInfo = null;
            info.timedBoosters[request.index] = new TimedBooster();
            return new IExtensible[] { Player, new ClaimOpenedTimedBoosterReply { result = true, reward = reward } };
        }
    }
}
