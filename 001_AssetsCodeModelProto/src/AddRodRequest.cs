/*
 * Protobuf-net message without fields; a fresh instance serializes to zero bytes, and anything
 * unrecognised on input is kept in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddRodRequest")]
	public partial class AddRodRequest : global::ProtoBuf.IExtensible
	{
		public AddRodRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
