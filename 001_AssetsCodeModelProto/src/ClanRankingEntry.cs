/*
 * Holds one clan's row in a clan ranking: a nested ClanInfo, a place and a trophies count, under
 * tags 1 to 3.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanRankingEntry")]
	public partial class ClanRankingEntry : global::ProtoBuf.IExtensible
	{
		public ClanRankingEntry() {}
		
		/// <summary>
		/// Null when tag 1 is missing.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClanInfo _info;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClanInfo info { get { return _info; } set { _info = value; } }
		
		private int _place;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place; } set { _place = value; } }
		
		/// <summary>
		/// This trophies field is separate from ClanInfo.trophies, so the two values can differ;
		/// nothing in this class copies one into the other.
		/// </summary>
		private int _trophies;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"trophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int trophies { get { return _trophies; } set { _trophies = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
