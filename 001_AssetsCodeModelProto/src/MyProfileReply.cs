/*
 * Protobuf-net reply bundling a player's profile data: three optional nested records, two repeated
 * lists of store product infos and two unsigned counters. Nested records stay null when absent,
 * and the lists start empty and are filled on read. The counters are optional without a nullable
 * backing, so they cannot show whether a value was sent.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MyProfileReply")]
	public partial class MyProfileReply : global::ProtoBuf.IExtensible
	{
		public MyProfileReply() {}
		
		/// <summary>
		/// Tags 1 to 3 are optional nested messages: a null one is not written, and a reader leaves
		/// it null if the tag is missing.
		/// </summary>
		private global::Assets.Code.Model.Proto.CurrentChampionshipInfo _CurrentChampionshipInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CurrentChampionshipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.CurrentChampionshipInfo CurrentChampionshipInfo { get { return _CurrentChampionshipInfo; } set { _CurrentChampionshipInfo = value; } }
		
		private global::Assets.Code.Model.Proto.ClanNotificationInfo _clanNotificationInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clanNotificationInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClanNotificationInfo clanNotificationInfo { get { return _clanNotificationInfo; } set { _clanNotificationInfo = value; } }
		
		private global::Assets.Code.Model.Proto.PlayerInfo _playerInfo;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerInfo playerInfo { get { return _playerInfo; } set { _playerInfo = value; } }
		
		/// <summary>
		/// Tags 4 and 5 are repeated lists with a getter only, so reading appends to the lists this
		/// object already holds.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"facebookStoreProducts", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.FacebookStoreProductInfo> facebookStoreProducts { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.FacebookStoreProductInfo>();
		
		[global::ProtoBuf.ProtoMember(5, Name=@"zenvalorStoreProducts", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ZenvalorStoreProductInfo> zenvalorStoreProducts { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ZenvalorStoreProductInfo>();
		
		/// <summary>
		/// Optional uint with no Specified flag. Under protobuf-net's default implicit zero
		/// defaults a 0 is not written, so absent and zero both read as 0.
		/// </summary>
		private uint _unreadInboxMessagesCount;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unreadInboxMessagesCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint unreadInboxMessagesCount { get { return _unreadInboxMessagesCount; } set { _unreadInboxMessagesCount = value; } }
		
		/// <summary>
		/// Same rule as the unread count: a count of 0 is left off the wire.
		/// </summary>
		private uint _waitingInvitationCount;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"waitingInvitationCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint waitingInvitationCount { get { return _waitingInvitationCount; } set { _waitingInvitationCount = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
