namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorLoginCheckReply")]
	public partial class ZenvalorLoginCheckReply : global::ProtoBuf.IExtensible
	{
		public ZenvalorLoginCheckReply() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"State")]
		public enum State
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
