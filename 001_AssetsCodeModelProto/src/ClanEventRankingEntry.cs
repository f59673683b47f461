/*
 * Holds one clan's row in a clan event ranking, nesting a full ClanInfo under tag 1 next to the
 * place, a signed prestige points delta and a float score. The nested ClanInfo is written as its
 * own length-prefixed sub-message, so its fields and unknown tags travel with it.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventRankingEntry")]
	public partial class ClanEventRankingEntry : global::ProtoBuf.IExtensible
	{
		public ClanEventRankingEntry() {}
		
		/// <summary>
		/// Stays null when tag 1 is absent, so readers should check it before reaching into the
		/// clan's details.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClanInfo _info;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClanInfo info { get { return _info; } set { _info = value; } }
		
		private int _place;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place; } set { _place = value; } }
		
		/// <summary>
		/// As a signed int written as a plain varint, a delta of -5 costs ten bytes on the wire,
		/// while +5 takes one.
		/// </summary>
		private int _prestigePointsDelta;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prestigePointsDelta", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prestigePointsDelta { get { return _prestigePointsDelta; } set { _prestigePointsDelta = value; } }
		
		private float _score;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float score { get { return _score; } set { _score = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
