/*
 * Protobuf-net message declaring no fields; an instance serializes to zero bytes unless unknown
 * tags were captured in extensionObject during an earlier read.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameCenterIdResolveRequest")]
	public partial class GameCenterIdResolveRequest : global::ProtoBuf.IExtensible
	{
		public GameCenterIdResolveRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
