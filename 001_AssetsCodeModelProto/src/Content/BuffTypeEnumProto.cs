/*
 * Enumerates eight buff kinds as protobuf enum values 0 to 7, where the wire carries the number
 * and the Name attribute gives the schema name.
 */
using System.Xml.Serialization;

using ProtoBuf;

using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Proto.Content {
    [global::ProtoBuf.ProtoContract(Name = @"BuffTypeEnumProto")]
    public enum BuffTypeEnumProto
    {
            
        /// <summary>
        /// LURE_LEVEL is 0, so a C# field of this type that is never assigned holds LURE_LEVEL.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LURE_LEVEL", Value = 0)]
        LURE_LEVEL = 0,
            
        /// <summary>
        /// SC is also a ResourceType member, but that type is separate and there SC is 0.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SC", Value = 1)]
        SC = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"FISH_PROBABILITY", Value = 2)]
        FISH_PROBABILITY = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIPMENT", Value = 3)]
        EQUIPMENT = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"DAMAGE", Value = 4)]
        DAMAGE = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SONAR", Value = 5)]
        SONAR = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"INSTANT_FISHING", Value = 6)]
        INSTANT_FISHING = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GOOD_LUCK", Value = 7)]
        GOOD_LUCK = 7
    }
}
