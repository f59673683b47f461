/*
 * Protobuf-net message holding a repeated list of ClanInvitationInfo under tag 1 and a Status enum
 * value under tag 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanInvitationsReply")]
	public partial class GetClanInvitationsReply : global::ProtoBuf.IExtensible
	{
		public GetClanInvitationsReply() {}
		
		/// <summary>
		/// Created with the object and never null, so an empty result is an empty list rather than
		/// null; entries read are appended in wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"invitations", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanInvitationInfo> invitations { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanInvitationInfo>();
		
		private global::Assets.Code.Model.Proto.GetClanInvitationsReply.Status _status;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.GetClanInvitationsReply.Status status { get { return _status; } set { _status = value; } }
		
		/// <summary>
		/// Status declares only OK = 0, so both the default and any reply lacking tag 2 read as OK.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
