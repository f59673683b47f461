/*
 * Lists four clan roles as protobuf enum values 1 to 4, which the wire carries as those integers.
 */
using System.Xml.Serialization;

using ProtoBuf;


namespace Assets.Code.Model.Proto {
    /// <summary>
    /// The C# default value 0 matches none of the four roles.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ClanRole")]
    public enum ClanRole
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"LEADER", Value = 1)]
        LEADER = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CO_LEADER", Value = 2)]
        CO_LEADER = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ELDER", Value = 3)]
        ELDER = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MEMBER", Value = 4)]
        MEMBER = 4
    }
}
