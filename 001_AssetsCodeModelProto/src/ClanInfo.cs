/*
 * Summarizes one clan as a protobuf-net contract with eleven optional fields under tags 1 to 11:
 * flags, counts, texts, a long id and a ClanType enum. ClanEventRankingEntry and ClanRankingEntry
 * embed it as a nested sub-message. Any field missing on the wire keeps its default, so a clan
 * sent without a name arrives with name null rather than an empty string.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanInfo")]
	public partial class ClanInfo : global::ProtoBuf.IExtensible
	{
		public ClanInfo() {}
		
		private bool _applicationSend;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"applicationSend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool applicationSend { get { return _applicationSend; } set { _applicationSend = value; } }
		
		private int _badge;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"badge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int badge { get { return _badge; } set { _badge = value; } }
		
		/// <summary>
		/// Null when tag 3 is absent, like name, so text display code should handle null as well as
		/// empty.
		/// </summary>
		private string _description;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string description { get { return _description; } set { _description = value; } }
		
		/// <summary>
		/// The id is a 64-bit long, unlike the int player ids in the other messages, so copying it
		/// into an int can lose its upper bits.
		/// </summary>
		private long _id;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long id { get { return _id; } set { _id = value; } }
		
		private int _location;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int location { get { return _location; } set { _location = value; } }
		
		/// <summary>
		/// members and membersLimit are independent fields; nothing in this class ties one to the
		/// other or checks members against the limit.
		/// </summary>
		private int _members;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int members { get { return _members; } set { _members = value; } }
		
		private int _membersLimit;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"membersLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int membersLimit { get { return _membersLimit; } set { _membersLimit = value; } }
		
		private string _name;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		
		private int _prestigePoints;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"prestigePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prestigePoints { get { return _prestigePoints; } set { _prestigePoints = value; } }
		
		private int _trophies;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"trophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int trophies { get { return _trophies; } set { _trophies = value; } }
		
		/// <summary>
		/// Written as the enum's integer value, so renumbering ClanType members changes what both
		/// sides read for the same clan.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClanType _type;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanType type { get { return _type; } set { _type = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
