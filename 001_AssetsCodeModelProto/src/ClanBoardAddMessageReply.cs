namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardAddMessageReply")]
	public partial class ClanBoardAddMessageReply : global::ProtoBuf.IExtensible
	{
		public ClanBoardAddMessageReply() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"AddMessageResult")]
		public enum AddMessageResult
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
