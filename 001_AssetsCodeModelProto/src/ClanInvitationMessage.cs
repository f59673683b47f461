/*
 * Declares a clan invitation message with no fields of its own, so receiving one is the whole
 * signal.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanInvitationMessage")]
	public partial class ClanInvitationMessage : global::ProtoBuf.IExtensible
	{
		public ClanInvitationMessage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
