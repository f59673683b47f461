/*
 * Field-less protobuf-net message: a new instance encodes to an empty byte sequence, and any
 * fields received are held in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccountLinkRequest")]
	public partial class AccountLinkRequest : global::ProtoBuf.IExtensible
	{
		public AccountLinkRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
