/*
 * Field-less protobuf-net message whose type alone is the leave request. Unrecognised incoming
 * fields are kept in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveClanRequest")]
	public partial class LeaveClanRequest : global::ProtoBuf.IExtensible
	{
		public LeaveClanRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
