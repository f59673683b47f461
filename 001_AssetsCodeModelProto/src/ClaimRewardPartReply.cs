/*
 * Protocol-buffer reply pairing a required long with a required int, both varint-encoded by
 * protobuf-net, plus an extension store for undeclared fields.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRewardPartReply")]
	public partial class ClaimRewardPartReply : global::ProtoBuf.IExtensible
	{
		public ClaimRewardPartReply() {}
		
		private long _claimedRewardId;
		/// <summary>
		/// Required long, written even when 0; a negative value would take ten bytes as a
		/// two's-complement varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"claimedRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long claimedRewardId { get { return _claimedRewardId; } set { _claimedRewardId = value; } }
		
		private int _claimedPartId;
		/// <summary>
		/// Required int under field 2, also written when 0, varint-encoded the same way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"claimedPartId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int claimedPartId { get { return _claimedPartId; } set { _claimedPartId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
