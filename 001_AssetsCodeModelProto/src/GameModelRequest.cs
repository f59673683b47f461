/*
 * Protobuf-net message without declared fields; its output is empty apart from any unknown tags
 * kept in extensionObject.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameModelRequest")]
	public partial class GameModelRequest : global::ProtoBuf.IExtensible
	{
		public GameModelRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
