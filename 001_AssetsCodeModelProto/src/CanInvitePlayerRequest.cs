/*
 * Empty protobuf-net message: nothing is serialized for a new instance, and unknown incoming
 * fields are kept in the extension object for re-emission.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CanInvitePlayerRequest")]
	public partial class CanInvitePlayerRequest : global::ProtoBuf.IExtensible
	{
		public CanInvitePlayerRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
