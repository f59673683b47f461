/*
 * Empty protocol-buffer message: it declares no fields, so it encodes to zero bytes unless its
 * extension store holds unknown fields read earlier.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimAchievementReply")]
	public partial class ClaimAchievementReply : global::ProtoBuf.IExtensible
	{
		public ClaimAchievementReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
