/*
 * Protobuf-net message bundling a challenge id, a myFish entry, a myPlace number, a list of
 * ranking entries and a score. The entries are ChallengeRankingEntry messages, whose place and
 * points are always written, while every member here is optional. Unknown fields go to the
 * extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRanking")]
	public partial class ChallengeRanking : global::ProtoBuf.IExtensible
	{
		public ChallengeRanking() {}
		
		private string _challengeId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challengeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string challengeId { get { return _challengeId; } set { _challengeId = value; } }
		
		private global::Assets.Code.Model.Proto.ChallengeFish _myFish;
		/// <summary>
		/// Nested ChallengeFish on field 2; null unless the payload contains it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myFish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ChallengeFish myFish { get { return _myFish; } set { _myFish = value; } }
		
		private int _myPlace;
		/// <summary>
		/// Optional varint, so myPlace 0 is not sent and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myPlace { get { return _myPlace; } set { _myPlace = value; } }
		
		/// <summary>
		/// Repeated field 4, with each entry its own length-prefixed record in arrival order. The
		/// list is built up front, appended to on reading and cannot be null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ChallengeRankingEntry> ranking { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ChallengeRankingEntry>();
		
		private int _score;
		/// <summary>
		/// Optional signed varint on field 5, omitted when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score { get { return _score; } set { _score = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
