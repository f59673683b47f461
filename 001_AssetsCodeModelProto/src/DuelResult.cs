/*
 * Maps duel outcomes to protobuf enum values 0 to 2.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [global::ProtoBuf.ProtoContract(Name = @"DuelResult")]
    public enum DuelResult
    {
            
        /// <summary>
        /// WIN is 0, so a C# field of this type that is never assigned holds WIN.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"WIN", Value = 0)]
        WIN = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LOOSE", Value = 1)]
        LOOSE = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"DRAW", Value = 2)]
        DRAW = 2
    }
}
