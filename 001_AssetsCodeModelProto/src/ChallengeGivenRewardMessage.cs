/*
 * Protobuf-net message carrying a challenge id, a place and a nested ClaimableReward.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeGivenRewardMessage")]
	public partial class ChallengeGivenRewardMessage : global::ProtoBuf.IExtensible
	{
		public ChallengeGivenRewardMessage() {}
		
		private string _challengeId;
		/// <summary>
		/// Field 1 string; a null challengeId is left off the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challengeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string challengeId { get { return _challengeId; } set { _challengeId = value; } }
		
		private int _place;
		/// <summary>
		/// Field 2 varint. Place 0 is omitted and so cannot be told apart from no place at all,
		/// unlike ChallengeRankingEntry.place, which is required and always written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place; } set { _place = value; } }
		
		private global::Assets.Code.Model.Proto.ClaimableReward _reward;
		/// <summary>
		/// Nested message on field 3; left null when the payload lacks it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableReward reward { get { return _reward; } set { _reward = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
