namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseWaitingForClaimReply")]
	public partial class PurchaseWaitingForClaimReply : global::ProtoBuf.IExtensible
	{
		public PurchaseWaitingForClaimReply() {}
		
		/// <summary>
		/// This holds any fields the type does not declare, and is created only when first needed.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
