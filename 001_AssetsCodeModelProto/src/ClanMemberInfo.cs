/*
 * Describes one member of a clan: a donation count, a nested PlayerGeneralInfo, a place and a
 * ClanRole, under tags 1 to 4. The role travels as its enum's integer value, and the player
 * details as a sub-message that is null when tag 2 is absent.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanMemberInfo")]
	public partial class ClanMemberInfo : global::ProtoBuf.IExtensible
	{
		public ClanMemberInfo() {}
		
		/// <summary>
		/// donations is a signed int varint; a missing field reads as 0, the same as a sent 0.
		/// </summary>
		private int _donations;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"donations", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int donations { get { return _donations; } set { _donations = value; } }
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _info;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo info { get { return _info; } set { _info = value; } }
		
		private int _place;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place; } set { _place = value; } }
		
		/// <summary>
		/// Since the role is read by number, renumbering ClanRole members changes which role every
		/// received member gets.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClanRole _role;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanRole role { get { return _role; } set { _role = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
