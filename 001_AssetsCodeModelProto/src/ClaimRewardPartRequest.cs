/*
 * Protocol-buffer request with a required long, a required int and a repeated list of
 * ClaimRewardSingleDraftLures entries, serialized by protobuf-net with an extension store.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRewardPartRequest")]
	public partial class ClaimRewardPartRequest : global::ProtoBuf.IExtensible
	{
		public ClaimRewardPartRequest() {}
		
		private long _rewardId;
		/// <summary>
		/// Required long, varint-encoded and written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long rewardId { get { return _rewardId; } set { _rewardId = value; } }
		
		private int _partId;
		/// <summary>
		/// Required int under field 2, written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"partId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int partId { get { return _partId; } set { _partId = value; } }
		
		/// <summary>
		/// Getter-only list created with the object, so it is never null; protobuf-net appends each
		/// decoded element to it, and an empty list adds nothing to the encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"draftedLures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimRewardSingleDraftLures> draftedLures { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimRewardSingleDraftLures>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
