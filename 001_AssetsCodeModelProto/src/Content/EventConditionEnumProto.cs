/*
 * Enumerates the conditions an event goal can be qualified by, covering duel, fish, rod, lure,
 * perk, chest and placement properties, as protobuf enum values. Numbers run from 0 to 42, with
 * value 1 left unassigned, which gives 42 members. Three members carry an EC_ prefix:
 * EC_FISH_PROBABILITY, EC_POINTS and EC_DUEL_RESULT. The wire carries only the number, so any
 * reordering must keep each Value as it is.
 */
using System.Xml.Serialization;

using ProtoBuf;

using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Proto.Content {
    [global::ProtoBuf.ProtoContract(Name = @"EventConditionEnumProto")]
    public enum EventConditionEnumProto
    {
            
        /// <summary>
        /// DUEL is 0, so a C# field of this type that is never assigned holds DUEL.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DUEL", Value = 0)]
        DUEL = 0,
            
        /// <summary>
        /// FISHERY is 2 and no member is 1, so an integer 1 cast to this type names no member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"FISHERY", Value = 2)]
        FISHERY = 2,
            
        /// <summary>
        /// EC_FISH_PROBABILITY has a different name from BuffTypeEnumProto.FISH_PROBABILITY, a
        /// member of another enum in the same C# namespace.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EC_FISH_PROBABILITY", Value = 3)]
        EC_FISH_PROBABILITY = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"FISH_RARITY", Value = 4)]
        FISH_RARITY = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"FISH_WEIGHT", Value = 5)]
        FISH_WEIGHT = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GEAR", Value = 6)]
        GEAR = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EC_POINTS", Value = 7)]
        EC_POINTS = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ROD_DAMAGE", Value = 8)]
        ROD_DAMAGE = 8,
            
        [global::ProtoBuf.ProtoEnum(Name = @"STARS", Value = 9)]
        STARS = 9,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SURRENDED", Value = 10)]
        SURRENDED = 10,
            
        [global::ProtoBuf.ProtoEnum(Name = @"TOTAL_WIN", Value = 11)]
        TOTAL_WIN = 11,
            
        /// <summary>
        /// WEIGHT_BIGGER (12) and WEIGHT_SMALLER (13) are values distinct from FISH_WEIGHT (5).
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"WEIGHT_BIGGER", Value = 12)]
        WEIGHT_BIGGER = 12,
            
        [global::ProtoBuf.ProtoEnum(Name = @"WEIGHT_SMALLER", Value = 13)]
        WEIGHT_SMALLER = 13,
            
        [global::ProtoBuf.ProtoEnum(Name = @"BOOSTER_ID", Value = 14)]
        BOOSTER_ID = 14,
            
        [global::ProtoBuf.ProtoEnum(Name = @"BUFF_ID", Value = 15)]
        BUFF_ID = 15,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RESOURCE_NAME", Value = 16)]
        RESOURCE_NAME = 16,
            
        /// <summary>
        /// Values 17 to 22 are the members that share the ROD_ prefix, apart from ROD_DAMAGE, which
        /// sits at 8.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROD_FISHERY", Value = 17)]
        ROD_FISHERY = 17,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ROD_LEVEL", Value = 18)]
        ROD_LEVEL = 18,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ROD_TAG", Value = 19)]
        ROD_TAG = 19,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ROD_PROPERTY_ID", Value = 20)]
        ROD_PROPERTY_ID = 20,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ROD_PROPERTY_VALUE", Value = 21)]
        ROD_PROPERTY_VALUE = 21,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ROD_ID", Value = 22)]
        ROD_ID = 22,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EC_DUEL_RESULT", Value = 23)]
        EC_DUEL_RESULT = 23,
            
        /// <summary>
        /// TAG (24) is a separate value from ROD_TAG (19).
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TAG", Value = 24)]
        TAG = 24,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LURE_RARITY", Value = 25)]
        LURE_RARITY = 25,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CRITICAL_STRIKE", Value = 26)]
        CRITICAL_STRIKE = 26,
            
        [global::ProtoBuf.ProtoEnum(Name = @"FISH_ID", Value = 27)]
        FISH_ID = 27,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MIN_STREAK", Value = 28)]
        MIN_STREAK = 28,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAX_STREAK", Value = 29)]
        MAX_STREAK = 29,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LURE_ID", Value = 30)]
        LURE_ID = 30,
            
        [global::ProtoBuf.ProtoEnum(Name = @"PERK_ID", Value = 31)]
        PERK_ID = 31,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CHEST_LEVEL", Value = 32)]
        CHEST_LEVEL = 32,
            
        [global::ProtoBuf.ProtoEnum(Name = @"WORST_PLACE", Value = 33)]
        WORST_PLACE = 33,
            
        [global::ProtoBuf.ProtoEnum(Name = @"BEST_PLACE", Value = 34)]
        BEST_PLACE = 34,
            
        /// <summary>
        /// LURE_LVL (35) is distinct from LURE_RARITY (25) and LURE_ID (30) here, and from
        /// BuffTypeEnumProto.LURE_LEVEL, which is 0 in that other type.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LURE_LVL", Value = 35)]
        LURE_LVL = 35,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CHALLENGE_ID", Value = 36)]
        CHALLENGE_ID = 36,
            
        /// <summary>
        /// Five of the PERK_ members share stems with the extended gear perk enums.
        /// PERK_COMPETITION and PERK_FISH match GPC_COMPETITION and GPC_FISH.
        /// PERK_FISH_PROBABILITY, PERK_FISH_WEIGHT and PERK_ROD_DAMAGE match the three GPE_
        /// members. PERK_RARITY has no such counterpart.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PERK_COMPETITION", Value = 37)]
        PERK_COMPETITION = 37,
            
        [global::ProtoBuf.ProtoEnum(Name = @"PERK_RARITY", Value = 38)]
        PERK_RARITY = 38,
            
        [global::ProtoBuf.ProtoEnum(Name = @"PERK_FISH", Value = 39)]
        PERK_FISH = 39,
            
        [global::ProtoBuf.ProtoEnum(Name = @"PERK_FISH_PROBABILITY", Value = 40)]
        PERK_FISH_PROBABILITY = 40,
            
        [global::ProtoBuf.ProtoEnum(Name = @"PERK_FISH_WEIGHT", Value = 41)]
        PERK_FISH_WEIGHT = 41,
            
        /// <summary>
        /// PERK_ROD_DAMAGE at 42 is the highest number, and 1 remains the only unused value below
        /// it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PERK_ROD_DAMAGE", Value = 42)]
        PERK_ROD_DAMAGE = 42
    }
    
}
