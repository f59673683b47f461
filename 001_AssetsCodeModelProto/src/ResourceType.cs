/*
 * Enumerates three resource kinds as protobuf enum values 0 to 2.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [global::ProtoBuf.ProtoContract(Name = @"ResourceType")]
    public enum ResourceType
    {
            
        /// <summary>
        /// SC is 0, so a C# field of this type that is never assigned holds SC.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SC", Value = 0)]
        SC = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"HC", Value = 1)]
        HC = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EXP", Value = 2)]
        EXP = 2
    }
}
