/*
 * Describes one shop bundle as a protobuf-net message: translation ids for its texts, an in-game
 * price, a store price, numeric tuning values, pack elements, a shop model and a reward id. Each
 * scalar sits in a nullable or reference backing field, so a field that was never set stays
 * distinct from a default value. The public getter hides that by returning an empty string or
 * zero. The paired Specified property reports and controls whether the field is present.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ShopBundleProto")]
  public class ShopBundleProto : IExtensible
  {
    /// <summary>
    /// Null means the field was absent. The getter maps null to an empty string, so only
    /// titleTranslationIdSpecified tells absent from empty.
    /// </summary>
    private string _titleTranslationId;
    [ProtoMember(1, Name=@"titleTranslationId")]
    public string titleTranslationId { get { return _titleTranslationId ?? ""; } set { _titleTranslationId = value; } }
    [XmlIgnore]
    public bool titleTranslationIdSpecified { get { return _titleTranslationId != null; } set { if (value == (_titleTranslationId == null)) _titleTranslationId = value ? this.titleTranslationId : (string)null; } }

    private string _contentTranslationId;
    [ProtoMember(2, Name=@"contentTranslationId")]
    public string contentTranslationId { get { return _contentTranslationId ?? ""; } set { _contentTranslationId = value; } }
    [XmlIgnore]
    public bool contentTranslationIdSpecified { get { return _contentTranslationId != null; } set { if (value == (_contentTranslationId == null)) _contentTranslationId = value ? this.contentTranslationId : (string)null; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Nested messages have no Specified flag: null means absent, so check for null before reading
    /// into it.
    /// </summary>
    private PriceModelProto _inGamePrice;
    [ProtoMember(4, Name=@"inGamePrice")]
    public PriceModelProto inGamePrice { get { return _inGamePrice; } set { _inGamePrice = value; } }

    private InAppPurchasePriceProto _price;
    [ProtoMember(5, Name=@"price")]
    public InAppPurchasePriceProto price { get { return _price; } set { _price = value; } }

    private float? _valueMultiplier;
    /// <summary>
    /// FixedSize writes the float as four raw bytes. Setting valueMultiplierSpecified to true on an
    /// unset field stores 0.
    /// </summary>
    [ProtoMember(6, Name=@"valueMultiplier", DataFormat = DataFormat.FixedSize)]
    public float valueMultiplier { get { return _valueMultiplier ?? default(float); } set { _valueMultiplier = value; } }
    [XmlIgnore]
    public bool valueMultiplierSpecified { get { return _valueMultiplier != null; } set { if (value == (_valueMultiplier == null)) _valueMultiplier = value ? this.valueMultiplier : (float?)null; } }

    private int? _purchaseLimit;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative limit takes ten bytes on the wire. An
    /// absent limit reads as 0 unless purchaseLimitSpecified is checked.
    /// </summary>
    [ProtoMember(7, Name=@"purchaseLimit", DataFormat = DataFormat.TwosComplement)]
    public int purchaseLimit { get { return _purchaseLimit ?? default(int); } set { _purchaseLimit = value; } }
    [XmlIgnore]
    public bool purchaseLimitSpecified { get { return _purchaseLimit != null; } set { if (value == (_purchaseLimit == null)) _purchaseLimit = value ? this.purchaseLimit : (int?)null; } }

    private float? _valuePercent;
    [ProtoMember(8, Name=@"valuePercent", DataFormat = DataFormat.FixedSize)]
    public float valuePercent { get { return _valuePercent ?? default(float); } set { _valuePercent = value; } }
    [XmlIgnore]
    public bool valuePercentSpecified { get { return _valuePercent != null; } set { if (value == (_valuePercent == null)) _valuePercent = value ? this.valuePercent : (float?)null; } }

    /// <summary>
    /// Getter-only and readonly, so the list is never null and is empty when no elements arrive.
    /// Parsed items are added into this instance, so merging into an existing object appends.
    /// </summary>
    private readonly List<PackElementProto> _packElements = new List<PackElementProto>();
    [ProtoMember(9, Name=@"packElements")]
    public List<PackElementProto> packElements { get { return _packElements; } }

    private string _shopModel;
    [ProtoMember(10, Name=@"shopModel")]
    public string shopModel { get { return _shopModel ?? ""; } set { _shopModel = value; } }
    [XmlIgnore]
    public bool shopModelSpecified { get { return _shopModel != null; } set { if (value == (_shopModel == null)) _shopModel = value ? this.shopModel : (string)null; } }

    private string _rewardId;
    [ProtoMember(11, Name=@"rewardId")]
    public string rewardId { get { return _rewardId ?? ""; } set { _rewardId = value; } }
    [XmlIgnore]
    public bool rewardIdSpecified { get { return _rewardId != null; } set { if (value == (_rewardId == null)) _rewardId = value ? this.rewardId : (string)null; } }

    /// <summary>
    /// Stores fields whose tags this class does not declare, created on demand when createIfMissing
    /// is true, so they survive a read and write round trip.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
