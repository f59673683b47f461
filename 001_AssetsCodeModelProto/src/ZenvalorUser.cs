/*
 * Has no data members; its serialized form is empty apart from whatever extension fields it
 * retained.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorUser")]
	public partial class ZenvalorUser : global::ProtoBuf.IExtensible
	{
		public ZenvalorUser() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
