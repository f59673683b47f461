/*
 * Defines a protobuf-net message with no fields of its own. Sending it carries just its type, and
 * unknown fields survive in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetLoseStreakRequest")]
	public partial class SetLoseStreakRequest : global::ProtoBuf.IExtensible
	{
		public SetLoseStreakRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
