/*
 * Protocol-buffer message for one clan announcement entry: an ordering number, an age in seconds,
 * an author and an optional subject player, a kind from the nested Type enum, an optional new role
 * and the strings in likedBy. Required members (orderNo, secondsSinceCreation, type) are always
 * written; optional references are written only when non-null. newRole keeps a nullable backing
 * field plus a Specified flag so "not sent" differs from the enum's zero value.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanAnnouncement")]
	public partial class ClanAnnouncement : global::ProtoBuf.IExtensible
	{
		public ClanAnnouncement() {}
		
		private long _orderNo;
		/// <summary>
		/// Required long, varint-encoded; a negative value would take ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"orderNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long orderNo { get { return _orderNo; } set { _orderNo = value; } }
		
		private int _secondsSinceCreation;
		/// <summary>
		/// Required int, written even when zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"secondsSinceCreation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int secondsSinceCreation { get { return _secondsSinceCreation; } set { _secondsSinceCreation = value; } }
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _author;
		/// <summary>
		/// Optional PlayerGeneralInfo; omitted when null and left null after reading a message that
		/// lacks it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"author", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo author { get { return _author; } set { _author = value; } }
		
		private global::Assets.Code.Model.Proto.ClanAnnouncement.Type _type;
		/// <summary>
		/// Sent as a varint of its numeric value, for example CHANGE_ROLE as 2; because it is
		/// required, ADMIN_BANNED (0) is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanAnnouncement.Type type { get { return _type; } set { _type = value; } }
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _subject;
		/// <summary>
		/// Optional like author, under field 5; null means the message carried no subject.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"subject", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo subject { get { return _subject; } set { _subject = value; } }
		
		/// <summary>
		/// Nullable backing field: null means the member was not sent, which a plain enum could not
		/// tell apart from its zero value.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClanRole? _newRole;
		/// <summary>
		/// Reading an unset newRole returns default(ClanRole), so check newRoleSpecified before
		/// trusting the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"newRole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanRole newRole { get { return _newRole ?? default(global::Assets.Code.Model.Proto.ClanRole); } set { _newRole = value; } }
		/// <summary>
		/// Setter acts only when it changes state: true on an unset field stores default(ClanRole),
		/// false on a set field clears it to null; any other call does nothing.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool newRoleSpecified { get { return _newRole != null; } set { if (value == (_newRole == null)) _newRole = value ? this.newRole : (global::Assets.Code.Model.Proto.ClanRole?)null; } }
		/// <summary>
		/// protobuf-net and System.ComponentModel look up this ShouldSerialize/Reset pair by name,
		/// so newRole is written only when specified and a reset unsets it.
		/// </summary>
		private bool ShouldSerializenewRole() { return newRoleSpecified; }
		private void ResetnewRole() { newRoleSpecified = false; }
		
		private global::Assets.Code.Model.Proto.PlayerLastActivityInfo _authorLastActivityInfo;
		/// <summary>
		/// Optional PlayerLastActivityInfo; null when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"authorLastActivityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerLastActivityInfo authorLastActivityInfo { get { return _authorLastActivityInfo; } set { _authorLastActivityInfo = value; } }
		
		[global::ProtoBuf.ProtoMember(8, Name=@"likedBy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> likedBy { get; } = new global::System.Collections.Generic.List<string>();
		
		/// <summary>
		/// The ProtoEnum values fix the wire numbers 0 to 5, so renumbering members would change
		/// how already encoded announcements decode.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Type")]
		public enum Type
		{
			[global::ProtoBuf.ProtoEnum(Name=@"ADMIN_BANNED", Value=0)]
			ADMIN_BANNED = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"ADMIN_PROFANITY_NICKNAME", Value=1)]
			ADMIN_PROFANITY_NICKNAME = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"CHANGE_ROLE", Value=2)]
			CHANGE_ROLE = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"COMMENT", Value=3)]
			COMMENT = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"KICK", Value=4)]
			KICK = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"PLAYER_LEFT", Value=5)]
			PLAYER_LEFT = 5
		}
		
		/// <summary>
		/// Holds fields not declared here; GetExtensionObject creates the store on demand when
		/// createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
