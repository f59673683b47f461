namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseOfferedBundle")]
	public partial class PurchaseOfferedBundle : global::ProtoBuf.IExtensible
	{
		public PurchaseOfferedBundle() {}
		
		/// <summary>
		/// Stays null if tag 1 is absent; this class does not check that id matches any
		/// OfferedBundle.id.
		/// </summary>
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		/// <summary>
		/// Independent of id here; whichever tag is missing reads back as null rather than as an
		/// empty string.
		/// </summary>
		private string _priceId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"priceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string priceId { get { return _priceId; } set { _priceId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
