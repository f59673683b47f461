/*
 * Answers a clan wall like request with a message that declares no fields, so receiving it is the
 * answer.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallEntryLikeReply")]
	public partial class ClanWallEntryLikeReply : global::ProtoBuf.IExtensible
	{
		public ClanWallEntryLikeReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
