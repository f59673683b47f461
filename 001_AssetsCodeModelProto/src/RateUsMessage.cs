namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RateUsMessage")]
	public partial class RateUsMessage : global::ProtoBuf.IExtensible
	{
		public RateUsMessage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Retained unknown fields make this otherwise empty message round-trip unchanged.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
