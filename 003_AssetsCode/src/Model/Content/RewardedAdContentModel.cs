/*
 * Wraps rewarded ad placements from content. A factory picks a subclass by the message's ad type.
 * Each subclass reads its extra settings by key from the string parameter dictionary that the base
 * builds. Availability is asked of the RewardedAdsManager on every read, not stored.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Managers;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content
{
    public class RewardedAdContentModel
    {
        private readonly RewardedAdsManager manager;
        public string Id { get; private set; }
        public RewardedAdType Type { get; private set; }
        protected readonly Dictionary<string, string> parameters;

        public bool IsAvailable
        {
            get { return manager.IsPlacementAvailable(Id); }
        }

        /// <summary>
        /// Any type not listed in the switch falls back to the plain base model, which reads no
        /// type-specific parameters.
        /// </summary>
        public static RewardedAdContentModel Create(RewardedAdsManager manager, RewardedAdProto msg)
        {
            switch (msg.type)
            {
                case RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLAYER:
                    return new RewardedAdFishingRewardMultiplierContentModel(manager, msg);
                case RewardedAdTypeEnumProto.SHOP_PACK:
                    return new ShopPackAdRewardedContentModel(manager, msg);
                case RewardedAdTypeEnumProto.SIMPLE_REWARD:
                    return new RewardedAdWithRewardContentModel(manager, msg);
                case RewardedAdTypeEnumProto.TIMED_BOOSTER_OPEN:
                    return new RewardedAdTimedBoosterContentModel(manager, msg);
                case RewardedAdTypeEnumProto.TIMED_BOOSTER_SPEED_UP:
                    return new RewardedAdTimedBoosterSpeedUpContentModel(manager, msg);
                default:
                    return new RewardedAdContentModel(manager, msg);
            }
        }

        protected RewardedAdContentModel(RewardedAdsManager manager, RewardedAdProto msg)
        {
            this.manager = manager;
            Id = msg.id;
            Type = msg.type.ToContentModel();
            // ToDictionary throws on a repeated parameter id, so each id may appear only once per
            // message.
            parameters = msg.parameters.ToDictionary(m => m.id, m => m.value);
        }
    }

    public class RewardedAdWithRewardContentModel : RewardedAdContentModel
    {
        private readonly string rewardId;

        /// <summary>
        /// Looked up in LiveContent by the stored id on every read.
        /// </summary>
        public RewardContentModel Reward
        {
            get { return LiveContent.GetReward(rewardId); }
        }

        public RewardedAdWithRewardContentModel(RewardedAdsManager manager, RewardedAdProto msg) : base(manager, msg)
        {
            // The indexer throws KeyNotFoundException if the message has no "rewardId" parameter.
            rewardId = parameters["rewardId"];
        }
    }

    public class RewardedAdTimedBoosterContentModel : RewardedAdContentModel
    {
        public string TimedBoosterId { get; private set; }

        public RewardedAdTimedBoosterContentModel(RewardedAdsManager manager, RewardedAdProto msg) : base(manager, msg)
        {
            // Throws KeyNotFoundException if "timedBoosterId" is missing from the parameters.
            TimedBoosterId = parameters["timedBoosterId"];
        }
    }
}
