namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MyProfileReply")]
	public partial class MyProfileReply : global::ProtoBuf.IExtensible
	{
		public MyProfileReply() {}
		
		private global::Assets.Code.Model.Proto.CurrentChampionshipInfo _CurrentChampionshipInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CurrentChampionshipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.CurrentChampionshipInfo CurrentChampionshipInfo { get { return _CurrentChampionshipInfo; } set { _CurrentChampionshipInfo = value; } }
		
		private global::Assets.Code.Model.Proto.ClanNotificationInfo _clanNotificationInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clanNotificationInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClanNotificationInfo clanNotificationInfo { get { return _clanNotificationInfo; } set { _clanNotificationInfo = value; } }
		
		private global::Assets.Code.Model.Proto.PlayerInfo _playerInfo;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerInfo playerInfo { get { return _playerInfo; } set { _playerInfo = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
