/*
 * Carries no fields, so the arrival of an instance is the whole message; any unknown wire fields
 * are kept in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NeedRodoClaimMessage")]
	public partial class NeedRodoClaimMessage : global::ProtoBuf.IExtensible
	{
		public NeedRodoClaimMessage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
