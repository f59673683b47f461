/*
 * Protocol-buffer message sending one string under field number 1, serialized by protobuf-net,
 * with an extension store for fields this class does not declare.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CheckProfanityWordsRequest")]
	public partial class CheckProfanityWordsRequest : global::ProtoBuf.IExtensible
	{
		public CheckProfanityWordsRequest() {}
		
		private string _message;
		/// <summary>
		/// The field number 1, not the property name, identifies the value on the wire, so renaming
		/// the property keeps compatibility but renumbering does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message { get { return _message; } set { _message = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
