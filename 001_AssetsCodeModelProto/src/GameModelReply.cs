/*
 * Protobuf-net message with no fields of its own; it writes nothing beyond any extension data held
 * in extensionObject.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameModelReply")]
	public partial class GameModelReply : global::ProtoBuf.IExtensible
	{
		public GameModelReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
