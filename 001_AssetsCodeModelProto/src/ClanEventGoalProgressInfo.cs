/*
 * Reports progress toward a clan event goal on tags 1 to 8: contribution counts, a ranking list, a
 * string id, two limits and two scores. Contributions and limits are int varints, while both
 * scores are four-byte fixed floats. Nothing in the class relates a contribution to its limit or a
 * score to a contribution.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventGoalProgressInfo")]
	public partial class ClanEventGoalProgressInfo : global::ProtoBuf.IExtensible
	{
		public ClanEventGoalProgressInfo() {}
		
		private int _clanContribution;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clanContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int clanContribution { get { return _clanContribution; } set { _clanContribution = value; } }
		
		/// <summary>
		/// Repeated ClanEventPlayerRankingEntry. The list keeps the element order from the wire,
		/// and decoding into an existing instance appends to it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"clanRanking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventPlayerRankingEntry> clanRanking { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventPlayerRankingEntry>();
		
		private string _id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		/// <summary>
		/// limit and memberLimit are separate int fields at tags 4 and 5. Each decodes to 0 when
		/// absent, which can't be told apart from an explicit zero.
		/// </summary>
		private int _limit;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int limit { get { return _limit; } set { _limit = value; } }
		
		private int _memberLimit;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"memberLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int memberLimit { get { return _memberLimit; } set { _memberLimit = value; } }
		
		private int _myContribution;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"myContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myContribution { get { return _myContribution; } set { _myContribution = value; } }
		
		/// <summary>
		/// myScore and score are floats here, while ClanEventInfo.score is a uint varint, so the
		/// two scores do not share a type.
		/// </summary>
		private float _myScore;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float myScore { get { return _myScore; } set { _myScore = value; } }
		
		private float _score;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float score { get { return _score; } set { _score = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
