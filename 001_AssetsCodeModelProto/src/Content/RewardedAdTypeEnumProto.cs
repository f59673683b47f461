/*
 * Defines rewarded-ad types as a protobuf-net enum numbered 0 to 5, with each ProtoEnum Value
 * matching the C# value so the wire number and the code number agree.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"RewardedAdTypeEnumProto")]
    public enum RewardedAdTypeEnumProto
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"TIMED_BOOSTER_OPEN", Value = 0)]
        TIMED_BOOSTER_OPEN = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"FISHING_REWARD_MULTIPLAYER", Value = 1)]
        FISHING_REWARD_MULTIPLAYER = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SHOP_PACK", Value = 2)]
        SHOP_PACK = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SIMPLE_REWARD", Value = 3)]
        SIMPLE_REWARD = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GEAR_PERK_REROLL", Value = 4)]
        GEAR_PERK_REROLL = 4,
        /// <summary>
        /// TIMED_BOOSTER_SPEED_UP takes the next number after GEAR_PERK_REROLL, so a further type
        /// would take 6.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"TIMED_BOOSTER_SPEED_UP", Value = 5)]
        TIMED_BOOSTER_SPEED_UP = 5
    }

}
