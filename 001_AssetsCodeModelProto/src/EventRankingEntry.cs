/*
 * One player's row in an event ranking: place at tag 1, a nested PlayerGeneralInfo at tag 2 and
 * points at tag 3. It has the same shape as EventClanRankingEntry, with player info in place of
 * clan info. EventClanRankings keeps these in its membersRankingEntries list.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRankingEntry")]
	public partial class EventRankingEntry : global::ProtoBuf.IExtensible
	{
		public EventRankingEntry() {}
		
		private int _place;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place; } set { _place = value; } }
		
		/// <summary>
		/// Stays null when the sender omits tag 2.
		/// </summary>
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _playerInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo playerInfo { get { return _playerInfo; } set { _playerInfo = value; } }
		
		private int _points;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int points { get { return _points; } set { _points = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
