/*
 * Protobuf-net message with no fields; it serializes to zero bytes, and anything it does not
 * recognise is held in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeDemotionMessage")]
	public partial class ChallengeDemotionMessage : global::ProtoBuf.IExtensible
	{
		public ChallengeDemotionMessage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
