/*
 * Field-less protobuf-net message: it writes no bytes of its own, and any fields read from the
 * wire are preserved in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddedToClanMessage")]
	public partial class AddedToClanMessage : global::ProtoBuf.IExtensible
	{
		public AddedToClanMessage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
