/*
 * Protocol-buffer entry pairing an optional int amount with an optional ResourceType value,
 * serialized by protobuf-net.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardResourceItem")]
	public partial class ClaimableRewardResourceItem : global::ProtoBuf.IExtensible
	{
		public ClaimableRewardResourceItem() {}
		
		private int _amount;
		/// <summary>
		/// Optional: 0 is not written and a missing field decodes to 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int amount { get { return _amount; } set { _amount = value; } }
		
		private global::Assets.Code.Model.Proto.ResourceType _type;
		/// <summary>
		/// Enum written as a varint of its numeric value; a value whose number is 0 is treated as
		/// the default and left out, since the member is optional.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ResourceType type { get { return _type; } set { _type = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
