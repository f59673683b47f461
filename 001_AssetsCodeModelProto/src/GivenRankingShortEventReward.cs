/*
 * Protobuf-net message pairing a required int place with an optional reward; GivenShortEventReward
 * uses it for both rankingReward and clanRankingReward.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenRankingShortEventReward")]
	public partial class GivenRankingShortEventReward : global::ProtoBuf.IExtensible
	{
		public GivenRankingShortEventReward() {}
		
		/// <summary>
		/// Required varint; a new instance holds 0.
		/// </summary>
		private int _place;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place; } set { _place = value; } }
		
		/// <summary>
		/// Left null when field 2 is missing, so a place can arrive with no reward attached.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClaimableReward _reward;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableReward reward { get { return _reward; } set { _reward = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
