/*
 * Empty protocol-buffer message; it has no declared fields, so only its extension store can give
 * it bytes on the wire.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRodoReply")]
	public partial class ClaimRodoReply : global::ProtoBuf.IExtensible
	{
		public ClaimRodoReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
