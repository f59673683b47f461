/*
 * Protobuf-net message with no declared fields; it serializes to nothing beyond extension data
 * kept in extensionObject.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanApplicationsRequest")]
	public partial class GetClanApplicationsRequest : global::ProtoBuf.IExtensible
	{
		public GetClanApplicationsRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
