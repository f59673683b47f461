/*
 * Holds two counters for clan notifications, unread wall messages and waiting applications, under
 * tags 1 and 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanNotificationInfo")]
	public partial class ClanNotificationInfo : global::ProtoBuf.IExtensible
	{
		public ClanNotificationInfo() {}
		
		/// <summary>
		/// Both counts are signed int varints; a missing field reads as 0, which a receiver can't
		/// tell apart from a sent 0, and a negative count would take ten bytes.
		/// </summary>
		private int _unreadWallMessageCount;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unreadWallMessageCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int unreadWallMessageCount { get { return _unreadWallMessageCount; } set { _unreadWallMessageCount = value; } }
		
		private int _waitingApplicationCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"waitingApplicationCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int waitingApplicationCount { get { return _waitingApplicationCount; } set { _waitingApplicationCount = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
