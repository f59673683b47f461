/*
 * Lists the condition kinds that event content can carry. Each member has the integer that
 * protobuf stores on the wire and a schema name spelled the same as the member. A serialized
 * message holds the integers, not the names. Changing a member's number therefore changes how
 * every stored or received message decodes, while renaming only the C# member does not. Members
 * run in alphabetical order of name with ascending numbers from 2 to 42, after ARTIFACT_FIND at 0.
 */
namespace Assets.Code.Model.Proto.Content {
    
    
    /// <summary>
    /// The contract is registered under the schema name ConditionEnumProto, without the Event
    /// prefix of the C# type, so schema-facing tooling sees the shorter name.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name=@"ConditionEnumProto")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.11.4")]
    public enum EventConditionEnumProto {
        
        /// <summary>
        /// Zero is default(EventConditionEnumProto), so a field of this type that is absent from a
        /// message or left at its default reads as ARTIFACT_FIND.
        /// </summary>
        [ProtoBuf.ProtoEnumAttribute(Name=@"ARTIFACT_FIND")]
        ARTIFACT_FIND = 0,
        
        /// <summary>
        /// Numbering jumps from 0 to 2. No member carries 1, so a raw 1 cast to this type has no
        /// name, and Enum.IsDefined reports false for it.
        /// </summary>
        [ProtoBuf.ProtoEnumAttribute(Name=@"BONUS_AWARD")]
        BONUS_AWARD = 2,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"BOSS_KILL")]
        BOSS_KILL = 3,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"BOSS_TIMEOUT")]
        BOSS_TIMEOUT = 4,
        
        /// <summary>
        /// The ProtoEnum Name on every member repeats the member name exactly, so the schema-level
        /// spelling and the C# spelling stay the same.
        /// </summary>
        [ProtoBuf.ProtoEnumAttribute(Name=@"CHAMPIONSHIP_EVENT")]
        CHAMPIONSHIP_EVENT = 5,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"COMMON_OPERATION_USE")]
        COMMON_OPERATION_USE = 6,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"COMMON_OPERATION_USE_ITEM")]
        COMMON_OPERATION_USE_ITEM = 7,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"CONSUME")]
        CONSUME = 8,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"CORP_AUCTION_WIN")]
        CORP_AUCTION_WIN = 9,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"CORP_ENTRY_COST")]
        CORP_ENTRY_COST = 10,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"CORP_MARKER_PUT")]
        CORP_MARKER_PUT = 11,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"CORP_MARKER_TYPE_BUYOUT")]
        CORP_MARKER_TYPE_BUYOUT = 12,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"DAILY_CHALLENGE_COMPLETE")]
        DAILY_CHALLENGE_COMPLETE = 13,
        
        /// <summary>
        /// Alphabetical position and number only line up because each member got the next integer
        /// in name order; the number, not the position, is what must stay fixed.
        /// </summary>
        [ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_TYPE")]
        EVENT_TYPE = 14,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"FORTUNE_LUCKY_WAIVE")]
        FORTUNE_LUCKY_WAIVE = 15,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"FORTUNE_WHEEL_PAY")]
        FORTUNE_WHEEL_PAY = 16,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"MODE_MATCH_WIN")]
        MODE_MATCH_WIN = 17,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"MODE_MATCH_WIN_RESULT_KIND")]
        MODE_MATCH_WIN_RESULT_KIND = 18,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"MODE_MATCH_WIN_RESULT_TYPE")]
        MODE_MATCH_WIN_RESULT_TYPE = 19,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"MYSTERY_GIFT_SHOP_NEW_PIECE_EXCHANGE")]
        MYSTERY_GIFT_SHOP_NEW_PIECE_EXCHANGE = 20,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"MYSTERY_GIFT_SHOP_NEW_PIECE_SCORE")]
        MYSTERY_GIFT_SHOP_NEW_PIECE_SCORE = 21,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"OVERTIME_MATCH_WIN")]
        OVERTIME_MATCH_WIN = 22,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"PHANTOM_LAP_TIME_ELAPSED")]
        PHANTOM_LAP_TIME_ELAPSED = 23,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"PHOTO_HUNT_COMPLETE")]
        PHOTO_HUNT_COMPLETE = 24,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"PIECE_CHANGE")]
        PIECE_CHANGE = 25,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"RACE_PLACE_PARTICIPANTS")]
        RACE_PLACE_PARTICIPANTS = 26,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"REGISTER")]
        REGISTER = 27,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"RETURN_TO_GAME")]
        RETURN_TO_GAME = 28,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"RUCK_BOT_MANAGER_AWARDS")]
        RUCK_BOT_MANAGER_AWARDS = 29,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"RUCK_BOT_MATCH_WON")]
        RUCK_BOT_MATCH_WON = 30,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"RUCK_BOT_MATCH_WON_SCORE")]
        RUCK_BOT_MATCH_WON_SCORE = 31,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"RUCK_BOT_SWISS_TOURNAMENT_STAGE_COMPLETED")]
        RUCK_BOT_SWISS_TOURNAMENT_STAGE_COMPLETED = 32,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"SPOOKY_SPECIAL_HOOP_COMPLETED")]
        SPOOKY_SPECIAL_HOOP_COMPLETED = 33,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"STADIUM_CELEBRATION_NEXT_PLAYLIST")]
        STADIUM_CELEBRATION_NEXT_PLAYLIST = 34,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"SUBSCRIPTION_NEW")]
        SUBSCRIPTION_NEW = 35,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"TRACTOR_SKIN_UNLOCK")]
        TRACTOR_SKIN_UNLOCK = 36,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"TRIP_SKIN_UNLOCK")]
        TRIP_SKIN_UNLOCK = 37,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"TRIP_TREAD_UNLOCK")]
        TRIP_TREAD_UNLOCK = 38,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"WHEELIE_COMPLETED")]
        WHEELIE_COMPLETED = 39,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"WHEELIE_COMPLETED_TRIAL")]
        WHEELIE_COMPLETED_TRIAL = 40,
        
        [ProtoBuf.ProtoEnumAttribute(Name=@"WHEELIE_COMPLETED_WITH_LICENSE")]
        WHEELIE_COMPLETED_WITH_LICENSE = 41,
        
        /// <summary>
        /// The highest number here is 42. A new member needs a number not already used by another
        /// member, since reusing one would make existing data decode as the new member.
        /// </summary>
        [ProtoBuf.ProtoEnumAttribute(Name=@"WHEELIE_PURCHASED_LICENSE_WITHOUT_COMPLETION")]
        WHEELIE_PURCHASED_LICENSE_WITHOUT_COMPLETION = 42,
    }
}
