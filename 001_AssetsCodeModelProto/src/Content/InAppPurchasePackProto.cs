/*
 * Describes one purchasable pack with thirteen protobuf-net fields. They cover the bestOffer and
 * mostPopular flags; the frame color, id, reward and translation id strings; a sort order; store,
 * pack type and price value enums; and small, large and model bundle entries. Scalars and enums
 * sit in nullable fields, so presence survives a round trip, and getters fall back to false, the
 * empty string, 0 or the enum's zero value. The three bundle entries are message references with
 * no Specified flag, where null means absent. Unknown fields are kept in the extension store.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"InAppPurchasePackProto")]
  public class InAppPurchasePackProto : IExtensible
  {
    private bool? _bestOffer;
    [ProtoMember(1, Name=@"bestOffer")]
    public bool bestOffer { get { return _bestOffer ?? default(bool); } set { _bestOffer = value; } }
    /// <summary>
    /// Specified setters act only on a change: true on an unset flag stores false as present, so
    /// field 1 is written as false; false clears the field and it is skipped.
    /// </summary>
    [XmlIgnore]
    public bool bestOfferSpecified { get { return _bestOffer != null; } set { if (value == (_bestOffer == null)) _bestOffer = value ? this.bestOffer : (bool?)null; } }

    private string _frameColor;
    /// <summary>
    /// frameColor is kept as raw text; this class does not check its format.
    /// </summary>
    [ProtoMember(2, Name=@"frameColor")]
    public string frameColor { get { return _frameColor ?? ""; } set { _frameColor = value; } }
    [XmlIgnore]
    public bool frameColorSpecified { get { return _frameColor != null; } set { if (value == (_frameColor == null)) _frameColor = value ? this.frameColor : (string)null; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private AssetBundleEntryProto _largeIconAssetBundleEntry;
    [ProtoMember(4, Name=@"largeIconAssetBundleEntry")]
    public AssetBundleEntryProto largeIconAssetBundleEntry { get { return _largeIconAssetBundleEntry; } set { _largeIconAssetBundleEntry = value; } }

    private AssetBundleEntryProto _modelAssetBundleEntry;
    [ProtoMember(5, Name=@"modelAssetBundleEntry")]
    public AssetBundleEntryProto modelAssetBundleEntry { get { return _modelAssetBundleEntry; } set { _modelAssetBundleEntry = value; } }

    private bool? _mostPopular;
    [ProtoMember(6, Name=@"mostPopular")]
    public bool mostPopular { get { return _mostPopular ?? default(bool); } set { _mostPopular = value; } }
    [XmlIgnore]
    public bool mostPopularSpecified { get { return _mostPopular != null; } set { if (value == (_mostPopular == null)) _mostPopular = value ? this.mostPopular : (bool?)null; } }

    private int? _order;
    /// <summary>
    /// order is a varint int. An unset order reads 0, which makes unset packs indistinguishable
    /// from order 0 unless orderSpecified is checked. Negative orders cost ten bytes.
    /// </summary>
    [ProtoMember(7, Name=@"order", DataFormat = DataFormat.TwosComplement)]
    public int order { get { return _order ?? default(int); } set { _order = value; } }
    [XmlIgnore]
    public bool orderSpecified { get { return _order != null; } set { if (value == (_order == null)) _order = value ? this.order : (int?)null; } }

    private string _reward;
    [ProtoMember(8, Name=@"reward")]
    public string reward { get { return _reward ?? ""; } set { _reward = value; } }
    [XmlIgnore]
    public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; } }

    private AssetBundleEntryProto _smallIconAssetBundleEntry;
    [ProtoMember(9, Name=@"smallIconAssetBundleEntry")]
    public AssetBundleEntryProto smallIconAssetBundleEntry { get { return _smallIconAssetBundleEntry; } set { _smallIconAssetBundleEntry = value; } }

    private StoreEnumProto? _store;
    /// <summary>
    /// Each enum is written as its integer value; an unset store, type or priceValue reads as that
    /// enum's zero value.
    /// </summary>
    [ProtoMember(10, Name=@"store", DataFormat = DataFormat.TwosComplement)]
    public StoreEnumProto store { get { return _store ?? default(StoreEnumProto); } set { _store = value; } }
    [XmlIgnore]
    public bool storeSpecified { get { return _store != null; } set { if (value == (_store == null)) _store = value ? this.store : (StoreEnumProto?)null; } }

    private string _translationId;
    [ProtoMember(11, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private PurchasePackTypeEnumProto? _type;
    [ProtoMember(12, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public PurchasePackTypeEnumProto type { get { return _type ?? default(PurchasePackTypeEnumProto); } set { _type = value; } }
    [XmlIgnore]
    public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (PurchasePackTypeEnumProto?)null; } }

    private StoreValueEnumProto? _priceValue;
    /// <summary>
    /// priceValue is field 13, after type at 12. Field numbers, not declaration order, identify
    /// members on the wire, so changing one breaks reading of existing data.
    /// </summary>
    [ProtoMember(13, Name=@"priceValue", DataFormat = DataFormat.TwosComplement)]
    public StoreValueEnumProto priceValue { get { return _priceValue ?? default(StoreValueEnumProto); } set { _priceValue = value; } }
    [XmlIgnore]
    public bool priceValueSpecified { get { return _priceValue != null; } set { if (value == (_priceValue == null)) _priceValue = value ? this.priceValue : (StoreValueEnumProto?)null; } }

    private IExtension extensionObject;
    /// <summary>
    /// Creates the unknown-field store only when createIfMissing is true, so packs read from data
    /// with extra fields keep them when written again.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
