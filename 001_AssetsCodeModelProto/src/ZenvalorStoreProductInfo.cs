/*
 * Declares no fields, so it encodes as an empty protobuf-net message; only unknown fields captured
 * from a previous read are written back.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorStoreProductInfo")]
	public partial class ZenvalorStoreProductInfo : global::ProtoBuf.IExtensible
	{
		public ZenvalorStoreProductInfo() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
