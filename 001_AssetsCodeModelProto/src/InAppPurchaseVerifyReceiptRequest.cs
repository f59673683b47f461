/*
 * Protobuf-net request that bundles a purchase for checking. It holds a required item id, Store,
 * transaction id and receipt string, plus optional currency and countryCode. Both optional strings
 * use the Specified pattern: each getter returns the empty string when unset, while the backing
 * field stays null and the field is left off the wire.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseVerifyReceiptRequest")]
	public partial class InAppPurchaseVerifyReceiptRequest : global::ProtoBuf.IExtensible
	{
		public InAppPurchaseVerifyReceiptRequest() {}
		
		private string _itemId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string itemId { get { return _itemId; } set { _itemId = value; } }
		
		/// <summary>
		/// The enum is written as its integer value in varint form.
		/// </summary>
		private global::Assets.Code.Model.Proto.Store _store;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"store", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.Store store { get { return _store; } set { _store = value; } }
		
		private string _transactionId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"transactionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string transactionId { get { return _transactionId; } set { _transactionId = value; } }
		
		/// <summary>
		/// Receipt text is carried verbatim as a length-prefixed string; a large receipt simply
		/// makes the message longer.
		/// </summary>
		private string _receipt;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string receipt { get { return _receipt; } set { _receipt = value; } }
		
		private string _currency;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string currency { get { return _currency ?? ""; } set { _currency = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool currencySpecified { get { return _currency != null; } set { if (value == (_currency == null)) _currency = value ? this.currency : null; } }
		private bool ShouldSerializecurrency() { return currencySpecified; }
		private void Resetcurrency() { currencySpecified = false; }
		
		private string _countryCode;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"countryCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string countryCode { get { return _countryCode ?? ""; } set { _countryCode = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool countryCodeSpecified { get { return _countryCode != null; } set { if (value == (_countryCode == null)) _countryCode = value ? this.countryCode : null; } }
		/// <summary>
		/// protobuf-net finds this through the ShouldSerialize naming convention; returning false
		/// keeps field 6 out of the output.
		/// </summary>
		private bool ShouldSerializecountryCode() { return countryCodeSpecified; }
		/// <summary>
		/// Reset counterpart used by the same convention; it clears the value back to null.
		/// </summary>
		private void ResetcountryCode() { countryCodeSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
