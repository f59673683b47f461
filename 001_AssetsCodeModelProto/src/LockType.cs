/*
 * Enumerates three lock kinds as protobuf enum values 1 to 3.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace Assets.Code.Model.Proto {
    /// <summary>
    /// Nothing is 0, so a default LockType matches no kind of lock.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LockType")]
    public enum LockType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"LVL", Value = 1)]
        LVL = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"DATE_LCK", Value = 2)]
        DATE_LCK = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ELO_LCK", Value = 3)]
        ELO_LCK = 3
    }
}
