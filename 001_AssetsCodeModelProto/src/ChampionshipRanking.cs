/*
 * Protobuf-net contract for one championship standing. It holds a required id, a ranking list of
 * ChampionshipRankingEntry rows, an optional myPlace, a myFish list of ChampionshipFish, a
 * required score and rewardsId, and a repeated fish string list. The three lists are get-only
 * auto-properties created at construction, so they are never null, and protobuf-net appends into
 * them when decoding. Tags 5 and 7 have no member, so fields with those numbers arriving on the
 * wire are held in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRanking")]
	public partial class ChampionshipRanking : global::ProtoBuf.IExtensible
	{
		public ChampionshipRanking() {}
		
		private string _id;
		/// <summary>
		/// Required, yet the getter returns the raw field, so id reads null until it is assigned or
		/// decoded.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		[global::ProtoBuf.ProtoMember(2, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ChampionshipRankingEntry> ranking { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ChampionshipRankingEntry>();
		
		private int? _myPlace;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myPlace { get { return _myPlace ?? default(int); } set { _myPlace = value; } }
		/// <summary>
		/// myPlaceSpecified = true on an unset myPlace stores 0, so 0 is then written; false clears
		/// it so field 3 is skipped.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool myPlaceSpecified { get { return _myPlace != null; } set { if (value == (_myPlace == null)) _myPlace = value ? this.myPlace : (int?)null; } }
		private bool ShouldSerializemyPlace() { return myPlaceSpecified; }
		private void ResetmyPlace() { myPlaceSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(4, Name=@"myFish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ChampionshipFish> myFish { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ChampionshipFish>();
		
		private int _score;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score { get { return _score; } set { _score = value; } }
		
		private string _rewardsId;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"rewardsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rewardsId { get { return _rewardsId; } set { _rewardsId = value; } }
		
		/// <summary>
		/// Repeated strings, written as one length-delimited entry per element under tag 9.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name=@"fish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> fish { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
