/*
 * Describes one ranking row as a protobuf-net message with tags 1 to 4: caught-fish stats, a gear
 * summary, a place and a player's general info. The three object fields are embedded messages and
 * stay null when they are not sent.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRankingEntry")]
	public partial class WorldFishRankingEntry : global::ProtoBuf.IExtensible
	{
		public WorldFishRankingEntry() {}
		
		private global::Assets.Code.Model.Proto.CaughtFishStats _fish;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.CaughtFishStats fish { get { return _fish; } set { _fish = value; } }
		
		private global::Assets.Code.Model.Proto.ExtendedGearSimpleInfo _gearInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gearInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ExtendedGearSimpleInfo gearInfo { get { return _gearInfo; } set { _gearInfo = value; } }
		
		/// <summary>
		/// Non-nullable int, so a row without a place on the wire reads as 0. Unlike
		/// WorldFishRankingReply.place, it has no Specified flag to tell the two cases apart.
		/// </summary>
		private int _place;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place; } set { _place = value; } }
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _playerInfo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo playerInfo { get { return _playerInfo; } set { _playerInfo = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
