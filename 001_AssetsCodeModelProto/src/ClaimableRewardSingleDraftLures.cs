/*
 * Protocol-buffer entry with an optional amount, an optional draftId and a repeated list of lure
 * strings; ClaimableRewardPart keeps a list of these in draftLures.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardSingleDraftLures")]
	public partial class ClaimableRewardSingleDraftLures : global::ProtoBuf.IExtensible
	{
		public ClaimableRewardSingleDraftLures() {}
		
		private int _amount;
		/// <summary>
		/// Optional int; 0 is not written and absence reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int amount { get { return _amount; } set { _amount = value; } }
		
		private int _draftId;
		/// <summary>
		/// Optional like amount, so a draftId of 0 leaves no trace on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"draftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int draftId { get { return _draftId; } set { _draftId = value; } }
		
		/// <summary>
		/// Getter-only list, never null; each decoded string is appended, and an empty list writes
		/// nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"lures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> lures { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
