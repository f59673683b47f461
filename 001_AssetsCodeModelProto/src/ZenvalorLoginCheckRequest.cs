namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorLoginCheckRequest")]
	public partial class ZenvalorLoginCheckRequest : global::ProtoBuf.IExtensible
	{
		public ZenvalorLoginCheckRequest() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"Platform")]
		public enum Platform
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
