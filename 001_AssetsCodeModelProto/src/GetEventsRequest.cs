/*
 * Protobuf-net message with no declared fields; it serializes to nothing beyond extension data
 * held in extensionObject.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEventsRequest")]
	public partial class GetEventsRequest : global::ProtoBuf.IExtensible
	{
		public GetEventsRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
