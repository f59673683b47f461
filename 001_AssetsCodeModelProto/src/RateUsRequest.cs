namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RateUsRequest")]
	public partial class RateUsRequest : global::ProtoBuf.IExtensible
	{
		public RateUsRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This returns null unless unknown fields were stored or createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
