/*
 * Carries an in-app purchase's price data as a protobuf-net message: a list of store prices, a
 * pack type and a price value. Each enum lives in a nullable field. An unset enum reads as the
 * enum's zero value while its Specified flag stays false, so callers can tell "absent" from "set
 * to zero".
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"InAppPurchasePriceProto")]
  public class InAppPurchasePriceProto : IExtensible
  {
    /// <summary>
    /// Read-only and created when the object is built, so prices is never null. Deserializing adds
    /// entries to this same list, and an empty list writes nothing to the wire.
    /// </summary>
    private readonly List<StorePurchasePriceProto> _prices = new List<StorePurchasePriceProto>();
    [ProtoMember(1, Name=@"prices")]
    public List<StorePurchasePriceProto> prices { get { return _prices; } }

    private PurchasePackTypeEnumProto? _purchaseType;
    /// <summary>
    /// TwosComplement writes the enum as its plain integer varint; tag 2 is the wire identity, so
    /// renumbering breaks existing data.
    /// </summary>
    [ProtoMember(2, Name=@"purchaseType", DataFormat = DataFormat.TwosComplement)]
    public PurchasePackTypeEnumProto purchaseType { get { return _purchaseType ?? default(PurchasePackTypeEnumProto); } set { _purchaseType = value; } }
    /// <summary>
    /// Setting true on an unset field stores the zero value explicitly, setting false clears it to
    /// null, and setting the state it already has changes nothing.
    /// </summary>
    [XmlIgnore]
    public bool purchaseTypeSpecified { get { return _purchaseType != null; } set { if (value == (_purchaseType == null)) _purchaseType = value ? this.purchaseType : (PurchasePackTypeEnumProto?)null; } }

    private StoreValueEnumProto? _priceValue;
    [ProtoMember(3, Name=@"priceValue", DataFormat = DataFormat.TwosComplement)]
    public StoreValueEnumProto priceValue { get { return _priceValue ?? default(StoreValueEnumProto); } set { _priceValue = value; } }
    [XmlIgnore]
    public bool priceValueSpecified { get { return _priceValue != null; } set { if (value == (_priceValue == null)) _priceValue = value ? this.priceValue : (StoreValueEnumProto?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
