/*
 * A protobuf-net request with seven fields: an optional location, four int bounds, a player-count
 * cap and a name. location alone tracks presence through a nullable backing field, so a 0 set on
 * purpose can be told apart from one never set. The other ints cannot, because 0 is their default
 * and is never written.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchForClanRequest")]
	public partial class SearchForClanRequest : global::ProtoBuf.IExtensible
	{
		public SearchForClanRequest() {}
		
		/// <summary>
		/// null means not set, and the public getter then reports 0.
		/// </summary>
		private int? _location;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int location { get { return _location ?? default(int); } set { _location = value; } }
		/// <summary>
		/// Hidden from XmlSerializer and designers, this flag reads and toggles presence. Setting
		/// it true on an unset field stores 0, because this.location reads 0 from null. Setting it
		/// true on a set field keeps the value, and setting it false clears it to null.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool locationSpecified { get { return _location != null; } set { if (value == (_location == null)) _location = value ? this.location : (int?)null; } }
		/// <summary>
		/// protobuf-net finds these by name (ShouldSerialize or Reset plus the member name), so a
		/// rename of location needs them renamed too. location is written only when set, even when
		/// its value is 0.
		/// </summary>
		private bool ShouldSerializelocation() { return locationSpecified; }
		private void Resetlocation() { locationSpecified = false; }
		
		private int _maxNumberOfPlayers;
		/// <summary>
		/// A plain int, so a bound of 0 cannot be told apart from an omitted one on the receiving
		/// side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxNumberOfPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxNumberOfPlayers { get { return _maxNumberOfPlayers; } set { _maxNumberOfPlayers = value; } }
		
		private int _maxPrestigePoints;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxPrestigePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxPrestigePoints { get { return _maxPrestigePoints; } set { _maxPrestigePoints = value; } }
		
		private int _minClanTrophies;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minClanTrophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int minClanTrophies { get { return _minClanTrophies; } set { _minClanTrophies = value; } }
		
		private int _minNumberOfPlayers;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"minNumberOfPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int minNumberOfPlayers { get { return _minNumberOfPlayers; } set { _minNumberOfPlayers = value; } }
		
		private int _minPrestigePoints;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"minPrestigePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int minPrestigePoints { get { return _minPrestigePoints; } set { _minPrestigePoints = value; } }
		
		private string _name;
		/// <summary>
		/// A null name is not written and reads back as null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		
		/// <summary>
		/// Holds unrecognised fields for round-tripping.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
