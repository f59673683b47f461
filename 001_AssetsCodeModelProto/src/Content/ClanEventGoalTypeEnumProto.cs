/*
 * Enumerates twenty-one goal kinds for clan events as protobuf enum values 0 to 20, with no gaps.
 * The wire carries only the number, so changing a Value alters how existing encoded data decodes,
 * while renaming the C# member alone does not. Each member has the same number as the
 * EventGoalEnumProto member whose name adds a _GOAL suffix, so the two map one-to-one by integer
 * value.
 */
using System.Xml.Serialization;

using ProtoBuf;

using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Proto.Content {
    [global::ProtoBuf.ProtoContract(Name = @"ClanEventGoalTypeEnumProto")]
    public enum ClanEventGoalTypeEnumProto
    {
            
        /// <summary>
        /// PLAY_DUEL is 0, so a C# field of this type that is never assigned holds PLAY_DUEL.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAY_DUEL", Value = 0)]
        PLAY_DUEL = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"DUEL_WIN_STREAK", Value = 1)]
        DUEL_WIN_STREAK = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CATCH_FISH", Value = 2)]
        CATCH_FISH = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CATCH_FISH_SUMMARY", Value = 3)]
        CATCH_FISH_SUMMARY = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GET_LURE", Value = 4)]
        GET_LURE = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"UPGRADE_LURE", Value = 5)]
        UPGRADE_LURE = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"DONATE_LURE", Value = 6)]
        DONATE_LURE = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GET_RESOURCES", Value = 7)]
        GET_RESOURCES = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GET_BUFF", Value = 8)]
        GET_BUFF = 8,
            
        [global::ProtoBuf.ProtoEnum(Name = @"USE_BUFF", Value = 9)]
        USE_BUFF = 9,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GET_PERK", Value = 10)]
        GET_PERK = 10,
            
        [global::ProtoBuf.ProtoEnum(Name = @"FINISH_CHALLENGE", Value = 11)]
        FINISH_CHALLENGE = 11,
            
        [global::ProtoBuf.ProtoEnum(Name = @"FINISH_CHAMPIONSHIPS", Value = 12)]
        FINISH_CHAMPIONSHIPS = 12,
            
        [global::ProtoBuf.ProtoEnum(Name = @"OPEN_BOOSTER", Value = 13)]
        OPEN_BOOSTER = 13,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GET_ROD", Value = 14)]
        GET_ROD = 14,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EVOLVE_ROD", Value = 15)]
        EVOLVE_ROD = 15,
            
        [global::ProtoBuf.ProtoEnum(Name = @"REDRAW_ROD", Value = 16)]
        REDRAW_ROD = 16,
            
        /// <summary>
        /// BEST_CATCH_FISH (17) is a separate value from CATCH_FISH (2) and CATCH_FISH_SUMMARY (3),
        /// so a switch over this enum sees three different cases.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BEST_CATCH_FISH", Value = 17)]
        BEST_CATCH_FISH = 17,
            
        [global::ProtoBuf.ProtoEnum(Name = @"OPEN_CHEST", Value = 18)]
        OPEN_CHEST = 18,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ADD_CHEST_HOOK", Value = 19)]
        ADD_CHEST_HOOK = 19,
            
        /// <summary>
        /// FISH_DAMAGE at 20 is the highest value; a new member needs a number not yet used here.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"FISH_DAMAGE", Value = 20)]
        FISH_DAMAGE = 20
    }
    
}
