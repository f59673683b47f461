/*
 * Protobuf-net request holding a single optional challengeId string as field 1, the same layout as
 * ChallengeRankingRequest.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRewardClaimRequest")]
	public partial class ChallengeRewardClaimRequest : global::ProtoBuf.IExtensible
	{
		public ChallengeRewardClaimRequest() {}
		
		private string _challengeId;
		/// <summary>
		/// A null id is skipped when serializing, and because the getter has no fallback, a decoded
		/// message lacking field 1 leaves it null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challengeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string challengeId { get { return _challengeId; } set { _challengeId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
