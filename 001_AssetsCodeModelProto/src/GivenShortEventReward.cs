/*
 * Bundles everything granted for one short event as a protobuf-net message. It holds a required
 * transaction id and difficulty, an optional icon, a repeated list of guaranteed rewards, and two
 * optional GivenRankingShortEventReward entries under rankingReward and clanRankingReward. Nested
 * messages are read recursively, so a single payload builds the whole tree.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenShortEventReward")]
	public partial class GivenShortEventReward : global::ProtoBuf.IExtensible
	{
		public GivenShortEventReward() {}
		
		private string _transactionId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"transactionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string transactionId { get { return _transactionId; } set { _transactionId = value; } }
		
		private int _levelDifficulty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"levelDifficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int levelDifficulty { get { return _levelDifficulty; } set { _levelDifficulty = value; } }
		
		private global::Assets.Code.Model.Proto.AssetBundle _icon;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.AssetBundle icon { get { return _icon; } set { _icon = value; } }
		
		/// <summary>
		/// Never null. Each element arrives as its own field-4 entry and is appended in wire order,
		/// so an empty list means no guaranteed rewards were sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"guaranteedReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.GivenGuaranteedShortEventReward> guaranteedReward { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.GivenGuaranteedShortEventReward>();
		
		private global::Assets.Code.Model.Proto.GivenRankingShortEventReward _rankingReward;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rankingReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.GivenRankingShortEventReward rankingReward { get { return _rankingReward; } set { _rankingReward = value; } }
		
		/// <summary>
		/// Same type as rankingReward but uses tag 6; after reading, either, both or neither of the
		/// two may be null.
		/// </summary>
		private global::Assets.Code.Model.Proto.GivenRankingShortEventReward _clanRankingReward;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"clanRankingReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.GivenRankingShortEventReward clanRankingReward { get { return _clanRankingReward; } set { _clanRankingReward = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
