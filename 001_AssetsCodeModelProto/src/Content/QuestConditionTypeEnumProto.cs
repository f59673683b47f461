/*
 * Defines the kinds of quest condition as a protobuf-net enum contract. Members are written and
 * read by their numeric Value, not their name, so these numbers must stay tied to the same members
 * once data has been stored or sent.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"QuestConditionTypeEnumProto")]
    public enum QuestConditionTypeEnumProto
    {
        /// <summary>
        /// SIZE holds 0, the C# default, so an unset condition type reads as SIZE rather than NONE.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SIZE", Value = 0)]
        SIZE = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"WEIGHT", Value = 1)]
        WEIGHT = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"RARITY", Value = 2)]
        RARITY = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"FISH", Value = 3)]
        FISH = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"POINTS", Value = 4)]
        POINTS = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"LURE_QUALITY", Value = 5)]
        LURE_QUALITY = 5,
        /// <summary>
        /// NONE is 6, not 0, so a default value never yields it; code that wants NONE has to assign
        /// it explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"NONE", Value = 6)]
        NONE = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"QUEST_TYPE", Value = 7)]
        QUEST_TYPE = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DUEL_RESULT", Value = 8)]
        DUEL_RESULT = 8,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DUEL_FISHERY", Value = 9)]
        DUEL_FISHERY = 9,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"IS_DUEL_BOOSTER", Value = 10)]
        IS_DUEL_BOOSTER = 10,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"EXACT_RARITY", Value = 11)]
        EXACT_RARITY = 11,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PLACE_IN_CHAMPIONSHIP", Value = 12)]
        PLACE_IN_CHAMPIONSHIP = 12,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"FISHERY_CHAMPIONSHIP", Value = 13)]
        FISHERY_CHAMPIONSHIP = 13,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"TUTORIAL_CHAMPIONSHIP_FISH", Value = 14)]
        TUTORIAL_CHAMPIONSHIP_FISH = 14
    }

}
