/*
 * Maps clan chest states to protobuf wire values 1 through 3.
 */
using System.Xml.Serialization;

using ProtoBuf;


namespace Assets.Code.Model.Proto {
    /// <summary>
    /// No member is 0, so default(ClanChestStatus) names no state.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ClanChestStatus")]
    public enum ClanChestStatus
    {
            
    	[global::ProtoBuf.ProtoEnum(Name = @"ACTIVE", Value = 1)]
    	ACTIVE = 1,
            
    	[global::ProtoBuf.ProtoEnum(Name = @"APPROACHING", Value = 2)]
    	APPROACHING = 2,
            
    	[global::ProtoBuf.ProtoEnum(Name = @"READY_TO_OPEN", Value = 3)]
    	READY_TO_OPEN = 3
    }
}
