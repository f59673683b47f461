/*
 * Field-less protobuf-net request whose type alone carries the meaning. Fields it does not declare
 * are kept in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockitRequest")]
	public partial class LockitRequest : global::ProtoBuf.IExtensible
	{
		public LockitRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
