/*
 * Holds one player's row in a clan event ranking: place, player id and score, under wire tags 1 to
 * 3. Place and player id go out as varints, while score uses FixedSize, so the float always takes
 * four bytes.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventPlayerRankingEntry")]
	public partial class ClanEventPlayerRankingEntry : global::ProtoBuf.IExtensible
	{
		public ClanEventPlayerRankingEntry() {}
		
		private int _place;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place; } set { _place = value; } }
		
		private int _playerId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerId { get { return _playerId; } set { _playerId = value; } }
		
		/// <summary>
		/// A float keeps about seven significant digits, so a score of 12345678 reads back exactly
		/// but 123456789 comes back as 123456792.
		/// </summary>
		private float _score;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float score { get { return _score; } set { _score = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
