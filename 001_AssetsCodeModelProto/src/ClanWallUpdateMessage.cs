/*
 * Carries an update of a clan's wall: four repeated lists of chat entries, announcements, duel
 * results and lure requests under tags 1 to 4, plus a fullHistory flag and a lastSeenMessage
 * number. Each list is get-only and created empty, so a message without items of a kind gives an
 * empty list, never null. Items of different kinds land in separate lists, so this class keeps
 * order only within each kind, not across them.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallUpdateMessage")]
	public partial class ClanWallUpdateMessage : global::ProtoBuf.IExtensible
	{
		public ClanWallUpdateMessage() {}
		
		[global::ProtoBuf.ProtoMember(1, Name=@"chats", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanChatInfo> chats { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanChatInfo>();
		
		[global::ProtoBuf.ProtoMember(2, Name=@"announcements", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanAnnouncement> announcements { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanAnnouncement>();
		
		[global::ProtoBuf.ProtoMember(3, Name=@"duelResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanDuelResult> duelResults { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanDuelResult>();
		
		/// <summary>
		/// Uses the same ClanDonationsInfo element type as ClanLuresRequestsUpdatesInfo.requests.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"luresRequests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanDonationsInfo> luresRequests { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanDonationsInfo>();
		
		/// <summary>
		/// Defaults to false when tag 5 is absent, so a receiver sees true only when the sender
		/// sets it.
		/// </summary>
		private bool _fullHistory;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fullHistory", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool fullHistory { get { return _fullHistory; } set { _fullHistory = value; } }
		
		/// <summary>
		/// A long varint; a missing tag 6 reads as 0, the same as a sent 0.
		/// </summary>
		private long _lastSeenMessage;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastSeenMessage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastSeenMessage { get { return _lastSeenMessage; } set { _lastSeenMessage = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
