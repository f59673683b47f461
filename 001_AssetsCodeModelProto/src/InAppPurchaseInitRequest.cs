/*
 * Protobuf-net request naming an item, a Store enum value, an optional currency and a required
 * unsigned price. Currency follows the Specified pattern, so an absent value stays distinct from
 * an empty code.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseInitRequest")]
	public partial class InAppPurchaseInitRequest : global::ProtoBuf.IExtensible
	{
		public InAppPurchaseInitRequest() {}
		
		private string _itemId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string itemId { get { return _itemId; } set { _itemId = value; } }
		
		private global::Assets.Code.Model.Proto.Store _store;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"store", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.Store store { get { return _store; } set { _store = value; } }
		
		private string _currency;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string currency { get { return _currency ?? ""; } set { _currency = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool currencySpecified { get { return _currency != null; } set { if (value == (_currency == null)) _currency = value ? this.currency : null; } }
		private bool ShouldSerializecurrency() { return currencySpecified; }
		private void Resetcurrency() { currencySpecified = false; }
		
		/// <summary>
		/// Unsigned varint, so the range is 0 to 4294967295; a price of 0 is still written because
		/// the field is required.
		/// </summary>
		private uint _price;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint price { get { return _price; } set { _price = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
