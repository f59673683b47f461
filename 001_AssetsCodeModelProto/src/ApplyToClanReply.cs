namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplyToClanReply")]
	public partial class ApplyToClanReply : global::ProtoBuf.IExtensible
	{
		public ApplyToClanReply() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
