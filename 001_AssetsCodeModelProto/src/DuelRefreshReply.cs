/*
 * Defines a protobuf-net reply that declares no fields. Its encoding holds only unknown fields, if
 * there are any, which are kept in the extension object so they round-trip.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelRefreshReply")]
	public partial class DuelRefreshReply : global::ProtoBuf.IExtensible
	{
		public DuelRefreshReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
