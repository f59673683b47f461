/*
 * Protocol-buffer request with one optional string under field number 1, serialized by
 * protobuf-net with an extension store.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFrontendTutorialMinistepRequest")]
	public partial class ClaimFrontendTutorialMinistepRequest : global::ProtoBuf.IExtensible
	{
		public ClaimFrontendTutorialMinistepRequest() {}
		
		private string _ministepId;
		/// <summary>
		/// Optional: a null string is left out entirely, and reading a message without field 1
		/// leaves the property null rather than empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ministepId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ministepId { get { return _ministepId; } set { _ministepId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
