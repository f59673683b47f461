/*
 * Holds a price entry: a currency code string, an id string and an int price as optional fields 1
 * to 3. Unset strings read as the empty string, and an unset price reads as 0.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"InAppPurchasePackPriceProto")]
  public class InAppPurchasePackPriceProto : IExtensible
  {
    private string _currencyCode;
    [ProtoMember(1, Name=@"currencyCode")]
    public string currencyCode { get { return _currencyCode ?? ""; } set { _currencyCode = value; } }
    [XmlIgnore]
    public bool currencyCodeSpecified { get { return _currencyCode != null; } set { if (value == (_currencyCode == null)) _currencyCode = value ? this.currencyCode : (string)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private int? _price;
    /// <summary>
    /// price is stored as a whole int and written as a varint, so 499 takes two bytes and 99 takes
    /// one. An unset price reads 0, so check priceSpecified before treating 0 as a real price.
    /// </summary>
    [ProtoMember(3, Name=@"price", DataFormat = DataFormat.TwosComplement)]
    public int price { get { return _price ?? default(int); } set { _price = value; } }
    [XmlIgnore]
    public bool priceSpecified { get { return _price != null; } set { if (value == (_price == null)) _price = value ? this.price : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
