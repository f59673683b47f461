/*
 * Empty message type with no fields. Only the extension store below can carry data, namely any
 * tags read from the wire.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacebookStoreProductInfo")]
	public partial class FacebookStoreProductInfo : global::ProtoBuf.IExtensible
	{
		public FacebookStoreProductInfo() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
