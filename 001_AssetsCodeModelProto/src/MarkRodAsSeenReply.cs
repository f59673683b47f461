/*
 * Field-less protobuf-net reply. Undeclared incoming fields are kept in the extension object so
 * they survive re-serialization.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkRodAsSeenReply")]
	public partial class MarkRodAsSeenReply : global::ProtoBuf.IExtensible
	{
		public MarkRodAsSeenReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
