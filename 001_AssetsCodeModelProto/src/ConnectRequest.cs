/*
 * Empty message contract: it declares no fields and holds only an extension object, where
 * protobuf-net keeps any fields it reads that the contract does not declare.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConnectRequest")]
	public partial class ConnectRequest : global::ProtoBuf.IExtensible
	{
		public ConnectRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
