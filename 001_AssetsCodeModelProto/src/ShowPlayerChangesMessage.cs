/*
 * Defines a protobuf-net message with no fields. Its type alone is the content, and unknown fields
 * are kept in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShowPlayerChangesMessage")]
	public partial class ShowPlayerChangesMessage : global::ProtoBuf.IExtensible
	{
		public ShowPlayerChangesMessage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
