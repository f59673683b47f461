/*
 * Defines a protobuf-net message with no declared fields. An encoded instance holds nothing except
 * any unknown fields, which are kept in the extension object and written back out.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelInterruptMessage")]
	public partial class DuelInterruptMessage : global::ProtoBuf.IExtensible
	{
		public DuelInterruptMessage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
