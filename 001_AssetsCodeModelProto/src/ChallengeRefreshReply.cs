/*
 * Protobuf-net contract with no declared fields; any field it reads from the wire is unknown to it
 * and is kept in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRefreshReply")]
	public partial class ChallengeRefreshReply : global::ProtoBuf.IExtensible
	{
		public ChallengeRefreshReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
