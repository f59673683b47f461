/*
 * Empty protocol-buffer message; with no declared fields it serializes to zero bytes unless the
 * extension store holds data.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFreeRewardRequest")]
	public partial class ClaimFreeRewardRequest : global::ProtoBuf.IExtensible
	{
		public ClaimFreeRewardRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
