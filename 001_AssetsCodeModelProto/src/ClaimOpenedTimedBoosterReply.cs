/*
 * Protocol-buffer reply with an optional boolean and an optional ClaimableReward, each dropped
 * from the encoding when false or null.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimOpenedTimedBoosterReply")]
	public partial class ClaimOpenedTimedBoosterReply : global::ProtoBuf.IExtensible
	{
		public ClaimOpenedTimedBoosterReply() {}
		
		private bool _result;
		/// <summary>
		/// Optional flag; false is not sent and a missing field decodes to false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result { get { return _result; } set { _result = value; } }
		
		private global::Assets.Code.Model.Proto.ClaimableReward _reward;
		/// <summary>
		/// A missing reward leaves this property null after reading, so callers must null-check
		/// before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableReward reward { get { return _reward; } set { _reward = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the store of fields this class does not declare; with createIfMissing true
		/// protobuf-net creates it on demand.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
