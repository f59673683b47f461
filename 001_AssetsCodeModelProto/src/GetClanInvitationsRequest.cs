/*
 * Protobuf-net message without fields of its own; only extension data in extensionObject can add
 * bytes to its output.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanInvitationsRequest")]
	public partial class GetClanInvitationsRequest : global::ProtoBuf.IExtensible
	{
		public GetClanInvitationsRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
