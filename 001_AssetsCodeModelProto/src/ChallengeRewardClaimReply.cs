/*
 * Protobuf-net contract that declares no fields of its own.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRewardClaimReply")]
	public partial class ChallengeRewardClaimReply : global::ProtoBuf.IExtensible
	{
		public ChallengeRewardClaimReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible member: with createIfMissing false it returns the current extension
		/// store, which is null if nothing was ever kept.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
