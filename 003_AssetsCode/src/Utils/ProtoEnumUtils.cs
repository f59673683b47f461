using System;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ResourceType = Assets.Code.Enums.ResourceType;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Turns the enums of the server's messages into the game's own and back. Where both name
    /// their members alike the member of the same name is taken (after the proto's prefix, if
    /// any); a value the proto enum does not name keeps its number.
    /// </summary>
    public static class ProtoEnumUtils
    {
        private const string ShopItemTypePrefix = "SHOP_ITEM_TYPE_";

        /// <summary>
        /// The short resource names of the player messages; a type outside the three throws.
        /// </summary>
        public static ResourceType ToContentModel(this Model.Proto.ResourceType type)
        {
            switch (type)
            {
                case Model.Proto.ResourceType.SC:
                    return ResourceType.SOFT_CURRENCY;
                case Model.Proto.ResourceType.HC:
                    return ResourceType.HARD_CURRENCY;
                case Model.Proto.ResourceType.EXP:
                    return ResourceType.EXPERIENCE;
                default:
                    throw new ArgumentOutOfRangeException("type", type, "Unknown resource type");
            }
        }

        public static ShopItemType ToContentModel(this ShopItemTypeEnumProto type)
        {
            return ByName<ShopItemType>(type, ShopItemTypePrefix);
        }

        public static RewardedAdType ToContentModel(this RewardedAdTypeEnumProto type)
        {
            return ByName<RewardedAdType>(type);
        }

        public static QualityLevel ToContentModel(this QualityLevelEnumProto level)
        {
            return ByName<QualityLevel>(level);
        }

        public static MinigameTutorialType ToContentModel(this StartFishingReply.TutorialType type)
        {
            return ByName<MinigameTutorialType>(type);
        }

        public static ClaimableModelState ToContentModel(this FishCollection.Status status)
        {
            return ByName<ClaimableModelState>(status);
        }

        /// <summary>
        /// ACCEPTED means the player is a member at once; any other status leaves the application
        /// waiting for the clan.
        /// </summary>
        public static ApplyToClanResult ToContentModel(this ApplyToClanReply.Status status)
        {
            return status == ApplyToClanReply.Status.ACCEPTED ? ApplyToClanResult.Joined : ApplyToClanResult.Ok;
        }

        /// <summary>
        /// The ranking the window asks for, as the ranking request names it.
        /// </summary>
        public static GetDuelRankingRequest.Mode ToContentModel(this DuelRankDownloadModel mode)
        {
            return ByName<GetDuelRankingRequest.Mode>(mode);
        }

        public static ClanEventGoalType Convert(ClanEventGoalTypeEnumProto type)
        {
            return ByName<ClanEventGoalType>(type);
        }

        private static T ByName<T>(Enum value, string prefix = "") where T : struct
        {
            string name = value.ToString();
            if (prefix.Length > 0 && name.StartsWith(prefix, StringComparison.Ordinal))
            {
                name = name.Substring(prefix.Length);
            }

            return (T)Enum.Parse(typeof(T), name);
        }
    }
}
