namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventInstanceId")]
	public partial class EventInstanceId : global::ProtoBuf.IExtensible
	{
		public EventInstanceId() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"Type")]
		public enum Type
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
