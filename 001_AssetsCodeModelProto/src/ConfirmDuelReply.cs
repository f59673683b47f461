/*
 * Answers a duel confirmation with a message that declares no fields, so receiving it is the
 * reply.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmDuelReply")]
	public partial class ConfirmDuelReply : global::ProtoBuf.IExtensible
	{
		public ConfirmDuelReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
