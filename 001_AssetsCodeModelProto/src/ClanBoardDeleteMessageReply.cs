namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardDeleteMessageReply")]
	public partial class ClanBoardDeleteMessageReply : global::ProtoBuf.IExtensible
	{
		public ClanBoardDeleteMessageReply() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"DeleteMessageResult")]
		public enum DeleteMessageResult
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
