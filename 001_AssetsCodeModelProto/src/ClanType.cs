/*
 * Gives the three clan membership types protobuf wire values 1 to 3.
 */
using System.Xml.Serialization;

using ProtoBuf;


namespace Assets.Code.Model.Proto {
    /// <summary>
    /// A zero-initialised field of this type holds no named member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ClanType")]
    public enum ClanType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"OPEN", Value = 1)]
        OPEN = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"INVITE", Value = 2)]
        INVITE = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CLOSE", Value = 3)]
        CLOSE = 3
    }
}
