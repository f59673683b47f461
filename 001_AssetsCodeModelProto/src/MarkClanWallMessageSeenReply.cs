/*
 * Field-less protobuf-net reply whose arrival is the whole answer. Fields it does not declare are
 * kept in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkClanWallMessageSeenReply")]
	public partial class MarkClanWallMessageSeenReply : global::ProtoBuf.IExtensible
	{
		public MarkClanWallMessageSeenReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
