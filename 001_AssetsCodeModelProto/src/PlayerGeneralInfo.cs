namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerGeneralInfo")]
	public partial class PlayerGeneralInfo : global::ProtoBuf.IExtensible
	{
		public PlayerGeneralInfo() {}
		
		/// <summary>
		/// The seven required members have no Specified pair; protobuf-net writes them every time,
		/// the ints even when zero.
		/// </summary>
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		
		private string _country;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"country", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string country { get { return _country; } set { _country = value; } }
		
		private int _rank;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank { get { return _rank; } set { _rank = value; } }
		
		private string _facebookUserId;
		/// <summary>
		/// The getter turns a null backing field into "", so callers never see null; use
		/// facebookUserIdSpecified to tell an unset id from an empty one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"facebookUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string facebookUserId { get { return _facebookUserId ?? ""; } set { _facebookUserId = value; } }
		/// <summary>
		/// The setter acts only when it would change state: true on an unset field stores the
		/// getter's "", false on a set field stores null, and other cases do nothing. XmlIgnore and
		/// Browsable(false) keep the flag out of XML serialization and property grids.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool facebookUserIdSpecified { get { return _facebookUserId != null; } set { if (value == (_facebookUserId == null)) _facebookUserId = value ? this.facebookUserId : null; } }
		/// <summary>
		/// protobuf-net finds this by its name and calls it before writing tag 5, so an unset id is
		/// left off the wire.
		/// </summary>
		private bool ShouldSerializefacebookUserId() { return facebookUserIdSpecified; }
		private void ResetfacebookUserId() { facebookUserIdSpecified = false; }
		
		private int _throphies;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"throphies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int throphies { get { return _throphies; } set { _throphies = value; } }
		
		private string _leagueId;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"leagueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string leagueId { get { return _leagueId; } set { _leagueId = value; } }
		
		private int _level;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level { get { return _level; } set { _level = value; } }
		
		private string _clanName;
		/// <summary>
		/// Same null-to-"" pattern as facebookUserId: when clanNameSpecified is false the getter
		/// still returns "", so check the flag before treating the name as a real clan.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"clanName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clanName { get { return _clanName ?? ""; } set { _clanName = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool clanNameSpecified { get { return _clanName != null; } set { if (value == (_clanName == null)) _clanName = value ? this.clanName : null; } }
		private bool ShouldSerializeclanName() { return clanNameSpecified; }
		private void ResetclanName() { clanNameSpecified = false; }
		
		private int? _clanBadge;
		/// <summary>
		/// Backed by int? so that no badge and badge 0 differ: unset reads 0 with
		/// clanBadgeSpecified false, while clanBadge = 0 stores 0 and the flag reads true.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"clanBadge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int clanBadge { get { return _clanBadge ?? default(int); } set { _clanBadge = value; } }
		/// <summary>
		/// Example: on an unset badge, clanBadgeSpecified = true stores default(int), 0, making the
		/// field present; setting it false afterwards restores null.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool clanBadgeSpecified { get { return _clanBadge != null; } set { if (value == (_clanBadge == null)) _clanBadge = value ? this.clanBadge : (int?)null; } }
		private bool ShouldSerializeclanBadge() { return clanBadgeSpecified; }
		private void ResetclanBadge() { clanBadgeSpecified = false; }
		
		private long? _clanId;
		/// <summary>
		/// A long sent as a varint at tag 11; unset reads 0, so test clanIdSpecified rather than
		/// comparing with zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long clanId { get { return _clanId ?? default(long); } set { _clanId = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool clanIdSpecified { get { return _clanId != null; } set { if (value == (_clanId == null)) _clanId = value ? this.clanId : (long?)null; } }
		private bool ShouldSerializeclanId() { return clanIdSpecified; }
		private void ResetclanId() { clanIdSpecified = false; }
		
		private int? _prestigePoints;
		/// <summary>
		/// prestigePoints and playerId follow the same nullable pattern and are written only when
		/// their Specified flag is true.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"prestigePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prestigePoints { get { return _prestigePoints ?? default(int); } set { _prestigePoints = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool prestigePointsSpecified { get { return _prestigePoints != null; } set { if (value == (_prestigePoints == null)) _prestigePoints = value ? this.prestigePoints : (int?)null; } }
		private bool ShouldSerializeprestigePoints() { return prestigePointsSpecified; }
		private void ResetprestigePoints() { prestigePointsSpecified = false; }
		
		private int? _playerId;
		/// <summary>
		/// This int playerId at tag 13 is separate from the string id at tag 1; nothing here keeps
		/// the two consistent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerId { get { return _playerId ?? default(int); } set { _playerId = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool playerIdSpecified { get { return _playerId != null; } set { if (value == (_playerId == null)) _playerId = value ? this.playerId : (int?)null; } }
		private bool ShouldSerializeplayerId() { return playerIdSpecified; }
		private void ResetplayerId() { playerIdSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
