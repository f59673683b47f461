/*
 * Protocol-buffer reply with a required boolean and two required strings under field numbers 1 to
 * 3, serialized by protobuf-net with an extension store.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimTutorialStepReply")]
	public partial class ClaimTutorialStepReply : global::ProtoBuf.IExtensible
	{
		public ClaimTutorialStepReply() {}
		
		private bool _result;
		/// <summary>
		/// Required, so false is written explicitly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result { get { return _result; } set { _result = value; } }
		
		private string _stepId;
		/// <summary>
		/// Required string under field 2; the next member uses field 3, and both numbers must stay
		/// fixed to decode existing data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stepId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string stepId { get { return _stepId; } set { _stepId = value; } }
		
		private string _miniStepId;
		/// <summary>
		/// Required, like stepId; its value is carried as field 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"miniStepId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string miniStepId { get { return _miniStepId; } set { _miniStepId = value; } }
		
		/// <summary>
		/// Holds fields not declared here so they survive a read and a later write of the same
		/// object.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
