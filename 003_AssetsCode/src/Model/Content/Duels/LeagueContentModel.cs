/*
 * Describes one duel league. The base class IconItemContentModel supplies the id, translation id
 * and small and large icons. This class adds the point range, the league's position number,
 * whether it is the highest league, and a minimal fishery supplied by the caller. The win reward
 * is resolved by id on each access. It also indexes the proto's clan lure request limits by lure
 * rarity, so lure requests can be checked per rarity.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Content.Duels
{
    public class LeagueContentModel : IconItemContentModel
    {
        private readonly FisheryContentModel minimalFishery;
        private readonly RewardContentModel winReward;

        private readonly MinMaxModel pointsRange;
        private readonly Dictionary<LureRarity, ClanLureRequestLimitContentModel> rarityToClanLureRequest;
        private readonly string winRewardId;

        public LeagueContentModel(LeagueProto msg, FisheryContentModel minimalFishery, int number, bool isHighest)
            : base(
                msg.id,
                msg.translationId,
                AssetBundleEntryModel.Create(msg.smallIcon),
                AssetBundleEntryModel.Create(msg.largeIcon)
            )
        {
            this.minimalFishery = minimalFishery;

            pointsRange = new MinMaxModel(msg.pointRange);
            Number = number;
            IsHighestLeague = isHighest;
            winRewardId = msg.winReward;
            // ToDictionary throws ArgumentException if two limits share a rarity, so the proto
            // must list each rarity at most once.
            rarityToClanLureRequest = msg.clanLureRequests.limitsPerRarity.Select(
                (ClanLureRequestLimitsPerRarityProto l) =>
                {
                    return new ClanLureRequestLimitContentModel(l);
                }).ToDictionary((ClanLureRequestLimitContentModel l) => l.Rarity, (ClanLureRequestLimitContentModel l) => l);
        }

        public FisheryContentModel MinimalFishery {
            get { return minimalFishery; }
        }

        public MinMaxModel PointsRange { get { return pointsRange; } }

        public int Number { get; }

        public bool IsHighestLeague { get; }

        /// <summary>
        /// Looked up through LiveContent on every read using winRewardId.
        /// </summary>
        public RewardContentModel WinReward { get { return LiveContent.GetReward(winRewardId); } }

        /// <summary>
        /// Returns false for a rarity with no configured limit and also for one whose RequestAmount
        /// is zero or negative. For example, a RequestAmount of 2 gives true.
        /// </summary>
        public bool CanRequestLure(LureRarity rarity)
        {
            ClanLureRequestLimitContentModel clanLureRequestLimit;
            if(!rarityToClanLureRequest.TryGetValue(rarity, out clanLureRequestLimit))
            {
                return false;
            }
            return clanLureRequestLimit.RequestAmount > 0;
        }

        /// <summary>
        /// Indexes the dictionary directly and throws KeyNotFoundException for a rarity with no
        /// configured limit, so guard the call with CanRequestLure.
        /// </summary>
        public ClanLureRequestLimitContentModel GetRequestLimit(LureRarity rarity) {
            return rarityToClanLureRequest[rarity];
        }
    }
}
