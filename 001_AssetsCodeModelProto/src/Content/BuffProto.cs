/*
 * Protobuf-net contract for a buff: a duel-availability flag, price and modifier floats,
 * translation and lock id strings, icon entries, an enum type and an int order. Every scalar,
 * string and enum sits in a nullable field whose getter substitutes false, 0, "" or the enum's
 * zero value when unset. Each has a Specified flag that reports and toggles presence. Icon entries
 * are plain references where null means absent. Unknown wire fields are retained through the
 * extension object.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"BuffProto")]
  public class BuffProto : IExtensible
  {
    /// <summary>
    /// Absent reads as false. Only availableInDuelSpecified distinguishes a buff that never sent
    /// this field from one that sent false.
    /// </summary>
    private bool? _availableInDuel;
    [ProtoMember(1, Name=@"availableInDuel")]
    public bool availableInDuel { get { return _availableInDuel ?? default(bool); } set { _availableInDuel = value; } }
    [XmlIgnore]
    public bool availableInDuelSpecified { get { return _availableInDuel != null; } set { if (value == (_availableInDuel == null)) _availableInDuel = value ? this.availableInDuel : (bool?)null; } }

    /// <summary>
    /// The price float is written as four fixed bytes. When unset, the getter returns 0 and
    /// hcPricingSpecified is false.
    /// </summary>
    private float? _hcPricing;
    [ProtoMember(2, Name=@"hcPricing", DataFormat = DataFormat.FixedSize)]
    public float hcPricing { get { return _hcPricing ?? default(float); } set { _hcPricing = value; } }
    [XmlIgnore]
    public bool hcPricingSpecified { get { return _hcPricing != null; } set { if (value == (_hcPricing == null)) _hcPricing = value ? this.hcPricing : (float?)null; } }

    private string _hintTranslationId;
    [ProtoMember(3, Name=@"hintTranslationId")]
    public string hintTranslationId { get { return _hintTranslationId ?? ""; } set { _hintTranslationId = value; } }
    [XmlIgnore]
    public bool hintTranslationIdSpecified { get { return _hintTranslationId != null; } set { if (value == (_hintTranslationId == null)) _hintTranslationId = value ? this.hintTranslationId : (string)null; } }

    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private AssetBundleEntryProto _largeIconAssetBundleEntry;
    [ProtoMember(5, Name=@"largeIconAssetBundleEntry")]
    public AssetBundleEntryProto largeIconAssetBundleEntry { get { return _largeIconAssetBundleEntry; } set { _largeIconAssetBundleEntry = value; } }

    private string _lockId;
    [ProtoMember(6, Name=@"lockId")]
    public string lockId { get { return _lockId ?? ""; } set { _lockId = value; } }
    [XmlIgnore]
    public bool lockIdSpecified { get { return _lockId != null; } set { if (value == (_lockId == null)) _lockId = value ? this.lockId : (string)null; } }

    /// <summary>
    /// The modifier is stored as float? and written as four fixed bytes. When it is missing, the
    /// getter returns 0, which any arithmetic would treat as a real modifier unless
    /// modifierSpecified is checked first.
    /// </summary>
    private float? _modifier;
    [ProtoMember(7, Name=@"modifier", DataFormat = DataFormat.FixedSize)]
    public float modifier { get { return _modifier ?? default(float); } set { _modifier = value; } }
    [XmlIgnore]
    public bool modifierSpecified { get { return _modifier != null; } set { if (value == (_modifier == null)) _modifier = value ? this.modifier : (float?)null; } }

    private string _modifierTranslationId;
    [ProtoMember(8, Name=@"modifierTranslationId")]
    public string modifierTranslationId { get { return _modifierTranslationId ?? ""; } set { _modifierTranslationId = value; } }
    [XmlIgnore]
    public bool modifierTranslationIdSpecified { get { return _modifierTranslationId != null; } set { if (value == (_modifierTranslationId == null)) _modifierTranslationId = value ? this.modifierTranslationId : (string)null; } }

    private AssetBundleEntryProto _smallIconAssetBundleEntry;
    [ProtoMember(9, Name=@"smallIconAssetBundleEntry")]
    public AssetBundleEntryProto smallIconAssetBundleEntry { get { return _smallIconAssetBundleEntry; } set { _smallIconAssetBundleEntry = value; } }

    private string _translationId;
    [ProtoMember(10, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    /// <summary>
    /// When unset, the getter returns default(BuffTypeEnumProto), the enum's zero value.
    /// TwosComplement writes the enum's numeric value as a plain varint, so a negative value takes
    /// ten bytes on the wire.
    /// </summary>
    private BuffTypeEnumProto? _type;
    [ProtoMember(11, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public BuffTypeEnumProto type { get { return _type ?? default(BuffTypeEnumProto); } set { _type = value; } }
    [XmlIgnore]
    public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (BuffTypeEnumProto?)null; } }

    /// <summary>
    /// The order is written as a plain varint. An absent order reads as 0, matching an explicit 0
    /// except through orderSpecified.
    /// </summary>
    private int? _order;
    [ProtoMember(12, Name=@"order", DataFormat = DataFormat.TwosComplement)]
    public int order { get { return _order ?? default(int); } set { _order = value; } }
    /// <summary>
    /// Example: with _order null, setting orderSpecified to true stores 0 and the field is then
    /// written. Setting it to false afterwards restores null.
    /// </summary>
    [XmlIgnore]
    public bool orderSpecified { get { return _order != null; } set { if (value == (_order == null)) _order = value ? this.order : (int?)null; } }

    /// <summary>
    /// Undeclared wire fields are kept here, created lazily when protobuf-net requests it, and
    /// re-emitted on write.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
