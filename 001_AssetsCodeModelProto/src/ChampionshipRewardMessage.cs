/*
 * Protobuf-net message with an optional place, an optional nested ClaimableReward and a required
 * championshipId string, as fields 1 to 3.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRewardMessage")]
	public partial class ChampionshipRewardMessage : global::ProtoBuf.IExtensible
	{
		public ChampionshipRewardMessage() {}
		
		private int? _place;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place ?? default(int); } set { _place = value; } }
		/// <summary>
		/// placeSpecified = true on an unset place stores 0 and makes it serialize; false nulls it
		/// so field 1 is skipped; repeating the current state changes nothing.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool placeSpecified { get { return _place != null; } set { if (value == (_place == null)) _place = value ? this.place : (int?)null; } }
		private bool ShouldSerializeplace() { return placeSpecified; }
		private void Resetplace() { placeSpecified = false; }
		
		private global::Assets.Code.Model.Proto.ClaimableReward _reward;
		/// <summary>
		/// Plain reference with no Specified flag: null means field 2 is not written, and a decoded
		/// message without it leaves reward null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableReward reward { get { return _reward; } set { _reward = value; } }
		
		private string _championshipId;
		/// <summary>
		/// Required, yet returned raw, so it reads null until set or decoded.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"championshipId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string championshipId { get { return _championshipId; } set { _championshipId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
