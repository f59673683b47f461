/*
 * Enumerates twenty-one event goal kinds as protobuf enum values 0 to 20, with no gaps. Each
 * member has the same number as the ClanEventGoalTypeEnumProto member whose name lacks the _GOAL
 * suffix. An integer cast between the two therefore lands on the matching kind only while both
 * lists keep the same numbers.
 */
using System.Xml.Serialization;

using ProtoBuf;

using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Proto.Content {
    [global::ProtoBuf.ProtoContract(Name = @"EventGoalEnumProto")]
    public enum EventGoalEnumProto
    {
            
        /// <summary>
        /// PLAY_DUEL_GOAL is 0, so a C# field of this type that is never assigned holds
        /// PLAY_DUEL_GOAL.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAY_DUEL_GOAL", Value = 0)]
        PLAY_DUEL_GOAL = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"DUEL_WIN_STREAK_GOAL", Value = 1)]
        DUEL_WIN_STREAK_GOAL = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CATCH_FISH_GOAL", Value = 2)]
        CATCH_FISH_GOAL = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CATCH_FISH_SUMMARY_GOAL", Value = 3)]
        CATCH_FISH_SUMMARY_GOAL = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GET_LURE_GOAL", Value = 4)]
        GET_LURE_GOAL = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"UPGRADE_LURE_GOAL", Value = 5)]
        UPGRADE_LURE_GOAL = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"DONATE_LURE_GOAL", Value = 6)]
        DONATE_LURE_GOAL = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GET_RESOURCES_GOAL", Value = 7)]
        GET_RESOURCES_GOAL = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GET_BUFF_GOAL", Value = 8)]
        GET_BUFF_GOAL = 8,
            
        [global::ProtoBuf.ProtoEnum(Name = @"USE_BUFF_GOAL", Value = 9)]
        USE_BUFF_GOAL = 9,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GET_PERK_GOAL", Value = 10)]
        GET_PERK_GOAL = 10,
            
        [global::ProtoBuf.ProtoEnum(Name = @"FINISH_CHALLENGE_GOAL", Value = 11)]
        FINISH_CHALLENGE_GOAL = 11,
            
        [global::ProtoBuf.ProtoEnum(Name = @"FINISH_CHAMPIONSHIPS_GOAL", Value = 12)]
        FINISH_CHAMPIONSHIPS_GOAL = 12,
            
        [global::ProtoBuf.ProtoEnum(Name = @"OPEN_BOOSTER_GOAL", Value = 13)]
        OPEN_BOOSTER_GOAL = 13,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GET_ROD_GOAL", Value = 14)]
        GET_ROD_GOAL = 14,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EVOLVE_ROD_GOAL", Value = 15)]
        EVOLVE_ROD_GOAL = 15,
            
        [global::ProtoBuf.ProtoEnum(Name = @"REDRAW_ROD_GOAL", Value = 16)]
        REDRAW_ROD_GOAL = 16,
            
        /// <summary>
        /// BEST_CATCH_FISH_GOAL (17) is distinct from CATCH_FISH_GOAL (2) and
        /// CATCH_FISH_SUMMARY_GOAL (3).
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BEST_CATCH_FISH_GOAL", Value = 17)]
        BEST_CATCH_FISH_GOAL = 17,
            
        [global::ProtoBuf.ProtoEnum(Name = @"OPEN_CHEST_GOAL", Value = 18)]
        OPEN_CHEST_GOAL = 18,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ADD_CHEST_HOOK_GOAL", Value = 19)]
        ADD_CHEST_HOOK_GOAL = 19,
            
        /// <summary>
        /// FISH_DAMAGE_GOAL at 20 is the highest value, and pairs with
        /// ClanEventGoalTypeEnumProto.FISH_DAMAGE, also 20.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"FISH_DAMAGE_GOAL", Value = 20)]
        FISH_DAMAGE_GOAL = 20
    }
    
}
