/*
 * Protobuf-net reply with one required field, status, taken from the nested Status enum whose
 * members run from 1 to 6.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteToClanReply")]
	public partial class InviteToClanReply : global::ProtoBuf.IExtensible
	{
		public InviteToClanReply() {}
		
		/// <summary>
		/// A new instance holds 0, which matches no Status member, until status is set or read from
		/// the wire.
		/// </summary>
		private global::Assets.Code.Model.Proto.InviteToClanReply.Status _status;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.InviteToClanReply.Status status { get { return _status; } set { _status = value; } }
		
		/// <summary>
		/// Explicit ProtoEnum values fix the wire numbers, so member order here does not affect
		/// encoding; SUCCESS is 6 and the others are 1 to 5.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"ALREADY_INVITED", Value=1)]
			ALREADY_INVITED = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"ALREADY_MEMBER", Value=2)]
			ALREADY_MEMBER = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"INVITE_LIMIT", Value=3)]
			INVITE_LIMIT = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"NO_CLAN_MEMBER_RIGHT", Value=4)]
			NO_CLAN_MEMBER_RIGHT = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"NO_PLAYER", Value=5)]
			NO_PLAYER = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=6)]
			SUCCESS = 6
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
