/*
 * Empty protobuf-net contract: a new instance writes nothing, and unknown fields read in are
 * stored in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengePromotionMessage")]
	public partial class ChallengePromotionMessage : global::ProtoBuf.IExtensible
	{
		public ChallengePromotionMessage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
