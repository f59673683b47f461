/*
 * Stores a price and its currency code as optional strings in protobuf fields 1 and 2. The price
 * is kept as text, not as a number, so no numeric check or rounding is applied here.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"CustomOfferPackPriceProto")]
  public class CustomOfferPackPriceProto : IExtensible
  {
    private string _currencyCode;
    [ProtoMember(1, Name=@"currencyCode")]
    public string currencyCode { get { return _currencyCode ?? ""; } set { _currencyCode = value; } }
    [XmlIgnore]
    public bool currencyCodeSpecified { get { return _currencyCode != null; } set { if (value == (_currencyCode == null)) _currencyCode = value ? this.currencyCode : (string)null; } }

    private string _price;
    [ProtoMember(2, Name=@"price")]
    public string price { get { return _price ?? ""; } set { _price = value; } }
    /// <summary>
    /// An unset price reads as "" yet reports false here, which is how a missing price is told
    /// apart from an empty one.
    /// </summary>
    [XmlIgnore]
    public bool priceSpecified { get { return _price != null; } set { if (value == (_price == null)) _price = value ? this.price : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
