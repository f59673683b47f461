/*
 * Field-less protobuf-net message whose only content is its type. Any incoming fields the contract
 * does not declare are kept in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickedOutFromClanMessage")]
	public partial class KickedOutFromClanMessage : global::ProtoBuf.IExtensible
	{
		public KickedOutFromClanMessage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
