/*
 * Request message with three members, each marked IsRequired, so protobuf-net writes every one of
 * them even when it holds 0 or false.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsiderInvitationRequest")]
	public partial class ConsiderInvitationRequest : global::ProtoBuf.IExtensible
	{
		public ConsiderInvitationRequest() {}
		
		/// <summary>
		/// Because the member is required, an id of 0 is still written to the wire rather than
		/// dropped as a default value.
		/// </summary>
		private int _invitingPlayerId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"invitingPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int invitingPlayerId { get { return _invitingPlayerId; } set { _invitingPlayerId = value; } }
		
		/// <summary>
		/// A 64-bit value written as a plain varint; a negative value takes ten bytes.
		/// </summary>
		private long _clanId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long clanId { get { return _clanId; } set { _clanId = value; } }
		
		/// <summary>
		/// Also required, so false is written explicitly instead of being left out.
		/// </summary>
		private bool _accepted;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"accepted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool accepted { get { return _accepted; } set { _accepted = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
