/*
 * Protobuf-net request carrying two required strings, the invited player's id and a message, as
 * fields 1 and 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteToClanRequest")]
	public partial class InviteToClanRequest : global::ProtoBuf.IExtensible
	{
		public InviteToClanRequest() {}
		
		private string _invitedPlayerId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"invitedPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string invitedPlayerId { get { return _invitedPlayerId; } set { _invitedPlayerId = value; } }
		
		/// <summary>
		/// Unlike GivenRewardMessage.message, this one is required and has no Specified flag or
		/// empty-string fallback, so the getter can return null.
		/// </summary>
		private string _message;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message { get { return _message; } set { _message = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
