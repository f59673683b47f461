/*
 * Field-less protobuf-net reply whose meaning lies in its type; it carries no data and, without
 * stored unknown fields, encodes to zero bytes.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftCodeClaimReply")]
	public partial class GiftCodeClaimReply : global::ProtoBuf.IExtensible
	{
		public GiftCodeClaimReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
