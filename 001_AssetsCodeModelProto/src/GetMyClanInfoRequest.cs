/*
 * Defines a protobuf-net message with no fields of its own, so the type alone conveys the request;
 * with no stored unknown fields it encodes to zero bytes.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMyClanInfoRequest")]
	public partial class GetMyClanInfoRequest : global::ProtoBuf.IExtensible
	{
		public GetMyClanInfoRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
