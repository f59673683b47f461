/*
 * Has no fields; its encoded form is empty apart from any retained extension data, so the type
 * itself is the whole signal.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockedFeatureMessage")]
	public partial class UnlockedFeatureMessage : global::ProtoBuf.IExtensible
	{
		public UnlockedFeatureMessage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
