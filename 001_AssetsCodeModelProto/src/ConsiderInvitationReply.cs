/*
 * Reply message carrying a status code and a repeated list of invitation entries. The nested
 * Status enum lists the outcomes the status field can name, and the extension object keeps any
 * fields read from the wire that the contract does not declare.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsiderInvitationReply")]
	public partial class ConsiderInvitationReply : global::ProtoBuf.IExtensible
	{
		public ConsiderInvitationReply() {}
		
		/// <summary>
		/// The field starts at 0, which matches none of the Status members below, so a reply that
		/// was never given a status equals no named outcome.
		/// </summary>
		private global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status _status;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status status { get { return _status; } set { _status = value; } }
		
		/// <summary>
		/// Get-only list created with the object, so it is never null. Reading a message appends
		/// each entry to this list rather than replacing it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"invitations", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanInvitationInfo> invitations { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanInvitationInfo>();
		
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"Done", Value=1)]
			Done = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"AlreadyInClan", Value=2)]
			AlreadyInClan = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"WrongChecksum", Value=3)]
			WrongChecksum = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"NoSpaceLeft", Value=4)]
			NoSpaceLeft = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"StillInCooldown", Value=5)]
			StillInCooldown = 5
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
