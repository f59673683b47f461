namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferedBundle")]
	public partial class OfferedBundle : global::ProtoBuf.IExtensible
	{
		public OfferedBundle() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"Type")]
		public enum Type
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
