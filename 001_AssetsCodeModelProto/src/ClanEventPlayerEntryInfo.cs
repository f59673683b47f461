/*
 * Describes one player's entry in a clan event as a protobuf-net contract: whether they can take
 * part, their int player id and an unsigned value, under wire tags 1 to 3.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventPlayerEntryInfo")]
	public partial class ClanEventPlayerEntryInfo : global::ProtoBuf.IExtensible
	{
		public ClanEventPlayerEntryInfo() {}
		
		private bool _canParticipate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"canParticipate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool canParticipate { get { return _canParticipate; } set { _canParticipate = value; } }
		
		private int _playerId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerId { get { return _playerId; } set { _playerId = value; } }
		
		/// <summary>
		/// A uint sent as a varint ranges from 0 to 4294967295 and never needs the ten bytes a
		/// negative int does; values above 2147483647 wrap if cast to int.
		/// </summary>
		private uint _value;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint value { get { return _value; } set { _value = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
