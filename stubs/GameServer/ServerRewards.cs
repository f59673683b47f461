// Part of the game server's stand-in: the rewards it grants. A reward is made from a pack of the
// content (packTable) and waits until the client claims it part by part; a claimed part goes
// into the player's info (resources, buffs, lures), which follows the claim reply.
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

        public ServerRewards(ServerState state)
        {
            this.state = state;
            state.OnWithUpdates<ClaimRewardPartRequest>(OnClaimPart);
        }

        private PlayerInfo Player => state.Data.profile.playerInfo;

        /// <summary>A new reward holding the pack's elements in its main part; null when the
        /// content has no such pack.</summary>
        public ClaimableReward Grant(string packId)
        {
            var pack = state.Data.gameModel.packTable.Find(p => p.id == packId);
            if (pack == null)
                return null;
            // The client's part model reads the booster info of every part.
            var part = new ClaimableRewardPart { id = 0, boosterInfo = new ClaimableRewardBoosterInfo() };
            foreach (var element in pack.packElements)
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
            var reward = new ClaimableReward { id = nextRewardId++, mainPart = part };
            waiting[reward.id] = reward;
            return reward;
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
                    Player.backpack.lures.Add(lure = new Lure { id = item.id, level = 1 });
                lure.amount += (uint)item.amount;
            }
            return new IExtensible[] { new ClaimRewardPartReply { claimedRewardId = reward.id, claimedPartId = part.id }, Player };
        }
    }
}
