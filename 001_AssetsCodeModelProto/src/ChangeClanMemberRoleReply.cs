/*
 * Protobuf-net reply pairing a required Status code with an optional nested DetailedClanInfo in
 * field 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeClanMemberRoleReply")]
	public partial class ChangeClanMemberRoleReply : global::ProtoBuf.IExtensible
	{
		public ChangeClanMemberRoleReply() {}
		
		private global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status _status;
		/// <summary>
		/// Required enum written as its integer; a fresh reply holds 0, and none of the Status
		/// members below is numbered 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status status { get { return _status; } set { _status = value; } }
		
		private global::Assets.Code.Model.Proto.DetailedClanInfo _info;
		/// <summary>
		/// May be null after decoding; nothing here ties its presence to a particular status.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DetailedClanInfo info { get { return _info; } set { _info = value; } }
		
		/// <summary>
		/// SUCCESS is 1 and the three FAILED_ values are 2 to 4; protobuf-net maps members to these
		/// integers through the ProtoEnum Value entries.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
			SUCCESS = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"FAILED_ROLE_VALUE_IS_TOO_HIGH", Value=2)]
			FAILED_ROLE_VALUE_IS_TOO_HIGH = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"FAILED_ROLE_VALUE_IS_TOO_LOW", Value=3)]
			FAILED_ROLE_VALUE_IS_TOO_LOW = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"FAILED_MEMBER_MULTIPLIER_IS_HIGH", Value=4)]
			FAILED_MEMBER_MULTIPLIER_IS_HIGH = 4
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
