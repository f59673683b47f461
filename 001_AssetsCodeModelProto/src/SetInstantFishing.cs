/*
 * Defines a protobuf-net message with no fields. Only its type carries meaning, and the extension
 * object keeps any unknown fields it is given.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetInstantFishing")]
	public partial class SetInstantFishing : global::ProtoBuf.IExtensible
	{
		public SetInstantFishing() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
