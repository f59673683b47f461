/*
 * Empty protocol-buffer message with no declared fields; only the extension store can give it
 * content on the wire.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimAchievementRequest")]
	public partial class ClaimAchievementRequest : global::ProtoBuf.IExtensible
	{
		public ClaimAchievementRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
