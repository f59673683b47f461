/*
 * Protobuf-net message with no declared members. Serializing a new instance yields zero bytes, and
 * unrecognised incoming fields are preserved through the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddBuffReply")]
	public partial class AddBuffReply : global::ProtoBuf.IExtensible
	{
		public AddBuffReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
