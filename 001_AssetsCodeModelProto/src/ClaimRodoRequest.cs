/*
 * Empty protocol-buffer message with no declared fields; serializes to nothing unless unknown
 * fields were kept from earlier reading.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRodoRequest")]
	public partial class ClaimRodoRequest : global::ProtoBuf.IExtensible
	{
		public ClaimRodoRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
