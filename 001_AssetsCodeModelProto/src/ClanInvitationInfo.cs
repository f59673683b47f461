/*
 * Describes a pending invitation into a clan: the clan's long id with its DetailedClanInfo, the
 * inviting player's int id with a PlayerGeneralInfo, and a lifeTime count, under tags 1 to 5. Ids
 * and their detail objects are separate fields, so nothing here checks that clanId matches the
 * clan inside clanInfo or that the two player fields agree.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanInvitationInfo")]
	public partial class ClanInvitationInfo : global::ProtoBuf.IExtensible
	{
		public ClanInvitationInfo() {}
		
		private long _clanId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long clanId { get { return _clanId; } set { _clanId = value; } }
		
		/// <summary>
		/// Either nested object may be null when its tag is absent, while the plain ids then read
		/// as 0.
		/// </summary>
		private global::Assets.Code.Model.Proto.DetailedClanInfo _clanInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clanInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DetailedClanInfo clanInfo { get { return _clanInfo; } set { _clanInfo = value; } }
		
		private int _invitingPlayerId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"invitingPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int invitingPlayerId { get { return _invitingPlayerId; } set { _invitingPlayerId = value; } }
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _invitingPlayerInfo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"invitingPlayerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo invitingPlayerInfo { get { return _invitingPlayerInfo; } set { _invitingPlayerInfo = value; } }
		
		/// <summary>
		/// lifeTime is a signed int sent as a varint, so a sent 0 and an absent field read back the
		/// same.
		/// </summary>
		private int _lifeTime;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lifeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lifeTime { get { return _lifeTime; } set { _lifeTime = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
