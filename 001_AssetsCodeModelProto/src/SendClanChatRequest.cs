/*
 * A protobuf-net request that carries one string, chat, as field 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendClanChatRequest")]
	public partial class SendClanChatRequest : global::ProtoBuf.IExtensible
	{
		public SendClanChatRequest() {}
		
		private string _chat;
		/// <summary>
		/// Sent as length-prefixed UTF-8; null is omitted and reads back as null, and the length is
		/// not limited here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chat", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string chat { get { return _chat; } set { _chat = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
