namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenClanChestRequest")]
	public partial class OpenClanChestRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This request has no fields. A fresh instance serializes to zero bytes unless unknown
		/// fields were retained.
		/// </summary>
		public OpenClanChestRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
