/*
 * Message with no fields of its own. It encodes to zero bytes unless extension data was kept from
 * an earlier read.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitDuelRequest")]
	public partial class ExitDuelRequest : global::ProtoBuf.IExtensible
	{
		public ExitDuelRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
