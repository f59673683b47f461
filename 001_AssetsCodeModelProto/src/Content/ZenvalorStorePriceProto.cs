/*
 * Holds a price as a protobuf-net message: a currency code string and an integer price. Both are
 * optional, each with a Specified flag so an absent value is not confused with "" or 0.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorStorePriceProto")]
  public class ZenvalorStorePriceProto : global::ProtoBuf.IExtensible
  {
    private string _currencyCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"currencyCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string currencyCode
    {
      get { return _currencyCode ?? ""; }
      set { _currencyCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool currencyCodeSpecified
    {
      get { return _currencyCode != null; }
      set { if (value == (_currencyCode == null)) _currencyCode = value ? this.currencyCode : (string)null; }
    }
    private bool ShouldSerializecurrencyCode() { return currencyCodeSpecified; }
    private void ResetcurrencyCode() { currencyCodeSpecified = false; }

    /// <summary>
    /// An unset price and a price of 0 both read as 0. priceSpecified is the only way to tell them
    /// apart, and ShouldSerializeprice keeps an unset price off the wire.
    /// </summary>
    private int? _price;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int price
    {
      get { return _price ?? default(int); }
      set { _price = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool priceSpecified
    {
      get { return _price != null; }
      // True on an unset price stores 0 and marks it written; false clears it.
      set { if (value == (_price == null)) _price = value ? this.price : (int?)null; }
    }
    private bool ShouldSerializeprice() { return priceSpecified; }
    private void Resetprice() { priceSpecified = false; }

    /// <summary>
    /// Keeps unknown fields for round trips.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
