/*
 * Empty protocol-buffer message with no declared fields; it encodes to nothing unless its
 * extension store holds unknown fields.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimDuelBoosterRequest")]
	public partial class ClaimDuelBoosterRequest : global::ProtoBuf.IExtensible
	{
		public ClaimDuelBoosterRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
