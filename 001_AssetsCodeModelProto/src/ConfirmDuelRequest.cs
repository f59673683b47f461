/*
 * Asks to confirm a duel with a message that declares no fields, so its type alone carries the
 * request.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmDuelRequest")]
	public partial class ConfirmDuelRequest : global::ProtoBuf.IExtensible
	{
		public ConfirmDuelRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
