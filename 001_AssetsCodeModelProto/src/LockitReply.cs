/*
 * Field-less protobuf-net message whose type alone is its content. Undeclared incoming fields go
 * to the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockitReply")]
	public partial class LockitReply : global::ProtoBuf.IExtensible
	{
		public LockitReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
