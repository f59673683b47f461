/*
 * Protocol-buffer message pairing a required int with a required string; ClaimRewardPartRequest
 * carries a list of these.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRewardSingleDraftLures")]
	public partial class ClaimRewardSingleDraftLures : global::ProtoBuf.IExtensible
	{
		public ClaimRewardSingleDraftLures() {}
		
		private int _draftId;
		/// <summary>
		/// Required int, varint-encoded and written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"draftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int draftId { get { return _draftId; } set { _draftId = value; } }
		
		private string _lure;
		/// <summary>
		/// Required string under field 2; its field number must stay fixed for existing data to
		/// decode.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lure { get { return _lure; } set { _lure = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
