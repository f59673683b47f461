/*
 * Describes one duel result entry. Tags 1 and 2 repeat the orderNo and secondsSinceCreation layout
 * of ClanChatInfo and ClanDonationsInfo. The player is a nested ClanDuelResultPlayer rather than a
 * PlayerGeneralInfo, and it is followed by a ClanRole, a text and a list of strings.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDuelResult")]
	public partial class ClanDuelResult : global::ProtoBuf.IExtensible
	{
		public ClanDuelResult() {}
		
		private long _orderNo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"orderNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long orderNo { get { return _orderNo; } set { _orderNo = value; } }
		
		private int _secondsSinceCreation;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"secondsSinceCreation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int secondsSinceCreation { get { return _secondsSinceCreation; } set { _secondsSinceCreation = value; } }
		
		/// <summary>
		/// Null when tag 3 is absent. Reaching the player's general info takes two steps, player
		/// then playerInfo, and either one may be null.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClanDuelResultPlayer _player;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClanDuelResultPlayer player { get { return _player; } set { _player = value; } }
		
		private global::Assets.Code.Model.Proto.ClanRole _authorRole;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"authorRole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanRole authorRole { get { return _authorRole; } set { _authorRole = value; } }
		
		private string _message;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message { get { return _message; } set { _message = value; } }
		
		/// <summary>
		/// Repeated strings, each written as its own length-delimited entry. An empty list writes
		/// nothing and reads back empty, never null. Nothing stops the same string from appearing
		/// twice.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"likedBy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> likedBy { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
