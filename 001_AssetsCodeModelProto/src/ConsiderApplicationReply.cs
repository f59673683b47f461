namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsiderApplicationReply")]
	public partial class ConsiderApplicationReply : global::ProtoBuf.IExtensible
	{
		public ConsiderApplicationReply() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
