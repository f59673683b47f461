/*
 * Defines quest goal types as a protobuf-net enum contract with twenty members numbered 0 to 19 in
 * order. Each member's ProtoEnum Name and Value repeat its C# name and number, and serialized data
 * carries only the number.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"QuestGoalTypeEnumProto")]
    public enum QuestGoalTypeEnumProto
    {
        /// <summary>
        /// SUM_WEIGHT is 0, so a goal type left at its default reads as SUM_WEIGHT.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_WEIGHT", Value = 0)]
        SUM_WEIGHT = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_SC", Value = 1)]
        SUM_SC = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"QUANTITY", Value = 2)]
        QUANTITY = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_STARS", Value = 3)]
        SUM_STARS = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_CAST", Value = 4)]
        SUM_CAST = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_GEAR_UPGRADE", Value = 5)]
        SUM_GEAR_UPGRADE = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"FISHERY_UNLOCK", Value = 6)]
        FISHERY_UNLOCK = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_COMPLETED_QUEST", Value = 7)]
        SUM_COMPLETED_QUEST = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_FUSION", Value = 8)]
        SUM_FUSION = 8,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_UNIQUE_LURE", Value = 9)]
        SUM_UNIQUE_LURE = 9,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_UNIQUE_FISH", Value = 10)]
        SUM_UNIQUE_FISH = 10,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PLAYER_LVL", Value = 11)]
        PLAYER_LVL = 11,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_USE_BUFF", Value = 12)]
        SUM_USE_BUFF = 12,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_OPEN_BOOSTER", Value = 13)]
        SUM_OPEN_BOOSTER = 13,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEVISION_UNLOCK", Value = 14)]
        DEVISION_UNLOCK = 14,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_POINTS", Value = 15)]
        SUM_POINTS = 15,
        /// <summary>
        /// Values run without gaps, so a range check from 0 through 19 covers every defined member,
        /// and any number outside it has no name.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SUM_COMPLETED_DAILY_QUEST_GROUP", Value = 16)]
        SUM_COMPLETED_DAILY_QUEST_GROUP = 16,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DUEL_FINISHED", Value = 17)]
        DUEL_FINISHED = 17,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DRAW_PERK", Value = 18)]
        DRAW_PERK = 18,
        /// <summary>
        /// A new goal type would take the next free Value, 20; reusing an existing number would
        /// make stored data decode as the new member.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PARTICIPATE_IN_CHAMPIONSHIP", Value = 19)]
        PARTICIPATE_IN_CHAMPIONSHIP = 19
    }

}
