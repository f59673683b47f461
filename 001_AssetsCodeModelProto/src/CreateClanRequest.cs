/*
 * A request with the settings for a new clan: badge, description, location, name, price id,
 * required trophies and ClanType. Each is an optional protobuf-net field.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateClanRequest")]
	public partial class CreateClanRequest : global::ProtoBuf.IExtensible
	{
		public CreateClanRequest() {}
		
		/// <summary>
		/// Ints use plain varints here, so a negative value takes ten bytes. An absent field leaves
		/// the backing int at 0, so a badge of 0 and no badge look the same to the receiver.
		/// </summary>
		private int _badge;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"badge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int badge { get { return _badge; } set { _badge = value; } }
		
		private string _description;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string description { get { return _description; } set { _description = value; } }
		
		private int _location;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int location { get { return _location; } set { _location = value; } }
		
		/// <summary>
		/// Strings are stored as given with no fallback, so an absent name or description reads as
		/// null.
		/// </summary>
		private string _name;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		
		private string _priceId;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"priceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string priceId { get { return _priceId; } set { _priceId = value; } }
		
		private int _requiredTrophiesAmount;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"requiredTrophiesAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int requiredTrophiesAmount { get { return _requiredTrophiesAmount; } set { _requiredTrophiesAmount = value; } }
		
		/// <summary>
		/// Written as the enum's number. An absent type leaves _type at default(ClanType), whose
		/// number is 0.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClanType _type;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanType type { get { return _type; } set { _type = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
