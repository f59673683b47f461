/*
 * Enumerates eleven lockable features as protobuf enum values 1 to 11 in the
 * Assets.Code.Model.Proto namespace.
 */
using System.Xml.Serialization;

using ProtoBuf;


namespace Assets.Code.Model.Proto {
    /// <summary>
    /// Numbering starts at 1, so default(LockedFeatureType), which is 0, names no feature.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LockedFeatureType")]
    public enum LockedFeatureType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"CHAMPIONSHIP", Value = 1)]
        CHAMPIONSHIP = 1,
            
        /// <summary>
        /// GEAR here is 2. It belongs to a separate type from EventConditionEnumProto.GEAR, which
        /// is 6, so the two do not share a value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GEAR", Value = 2)]
        GEAR = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RANKING", Value = 3)]
        RANKING = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAP", Value = 4)]
        MAP = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"PROFILE", Value = 5)]
        PROFILE = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"QUESTS", Value = 6)]
        QUESTS = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SHOP", Value = 7)]
        SHOP = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SHORT_EVENTS", Value = 8)]
        SHORT_EVENTS = 8,
            
        [global::ProtoBuf.ProtoEnum(Name = @"PVP", Value = 9)]
        PVP = 9,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CLAN", Value = 10)]
        CLAN = 10,
            
        /// <summary>
        /// BUFF_SONAR at 11 is the highest value; a new feature needs an unused number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BUFF_SONAR", Value = 11)]
        BUFF_SONAR = 11
    }
    
}
