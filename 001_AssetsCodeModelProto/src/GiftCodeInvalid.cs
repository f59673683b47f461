/*
 * Protobuf-net message with no fields, so receiving an instance is the whole signal; it encodes to
 * zero bytes when no unknown fields are stored.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftCodeInvalid")]
	public partial class GiftCodeInvalid : global::ProtoBuf.IExtensible
	{
		public GiftCodeInvalid() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
