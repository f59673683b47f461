/*
 * Protobuf-net request with no fields; sending the type is itself the request, and it encodes to
 * zero bytes when no unknown fields are stored.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InboxOpenedRequest")]
	public partial class InboxOpenedRequest : global::ProtoBuf.IExtensible
	{
		public InboxOpenedRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
