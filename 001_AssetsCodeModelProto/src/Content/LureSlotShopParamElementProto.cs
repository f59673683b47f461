/*
 * Holds one weighted entry of a lure slot shop: several float probabilities, a list of lure ids, a
 * price, a purchase limit, a rarity and a list of amount-probability ranges. Every scalar sits in
 * a nullable field. Its getter falls back to the type default, and its Specified flag reports
 * presence. protobuf-net reads these flags to decide which fields it writes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LureSlotShopParamElementProto")]
  public class LureSlotShopParamElementProto : IExtensible
  {
    /// <summary>
    /// Unset reads as 0f. The flag, not the value, shows whether 0f was sent or simply missing.
    /// </summary>
    private float? _championshipProbability;
    /// <summary>
    /// FixedSize stores the float as four raw bytes. This is the standard encoding for a 32-bit
    /// float field.
    /// </summary>
    [ProtoMember(1, Name=@"championshipProbability", DataFormat = DataFormat.FixedSize)]
    public float championshipProbability { get { return _championshipProbability ?? default(float); } set { _championshipProbability = value; } }
    /// <summary>
    /// Example: on a fresh object, setting championshipProbabilitySpecified to true stores 0f, and
    /// the field is then written. Setting it to false afterwards drops it back to null.
    /// </summary>
    [XmlIgnore]
    public bool championshipProbabilitySpecified { get { return _championshipProbability != null; } set { if (value == (_championshipProbability == null)) _championshipProbability = value ? this.championshipProbability : (float?)null; } }

    /// <summary>
    /// lureIds is never null. Deserializing appends each repeated string into this existing list.
    /// </summary>
    private readonly List<string> _lureIds = new List<string>();
    [ProtoMember(2, Name=@"lureIds")]
    public List<string> lureIds { get { return _lureIds; } }

    /// <summary>
    /// lurePrice stays null unless it is assigned or read from the wire, so it needs a null check
    /// before use.
    /// </summary>
    private PriceModelProto _lurePrice;
    [ProtoMember(3, Name=@"lurePrice")]
    public PriceModelProto lurePrice { get { return _lurePrice; } set { _lurePrice = value; } }

    private float? _probability;
    [ProtoMember(4, Name=@"probability", DataFormat = DataFormat.FixedSize)]
    public float probability { get { return _probability ?? default(float); } set { _probability = value; } }
    [XmlIgnore]
    public bool probabilitySpecified { get { return _probability != null; } set { if (value == (_probability == null)) _probability = value ? this.probability : (float?)null; } }

    /// <summary>
    /// A missing purchaseLimit reads as 0, the same as an explicit 0. Use purchaseLimitSpecified to
    /// tell them apart.
    /// </summary>
    private int? _purchaseLimit;
    [ProtoMember(5, Name=@"purchaseLimit", DataFormat = DataFormat.TwosComplement)]
    public int purchaseLimit { get { return _purchaseLimit ?? default(int); } set { _purchaseLimit = value; } }
    [XmlIgnore]
    public bool purchaseLimitSpecified { get { return _purchaseLimit != null; } set { if (value == (_purchaseLimit == null)) _purchaseLimit = value ? this.purchaseLimit : (int?)null; } }

    private readonly List<AmountProbabilityParamRangeProto> _ranges = new List<AmountProbabilityParamRangeProto>();
    [ProtoMember(6, Name=@"ranges")]
    public List<AmountProbabilityParamRangeProto> ranges { get { return _ranges; } }

    /// <summary>
    /// An unset rarity reads as the enum value 0, which need not be a named member.
    /// </summary>
    private RarityEnumProto? _rarity;
    [ProtoMember(7, Name=@"rarity", DataFormat = DataFormat.TwosComplement)]
    public RarityEnumProto rarity { get { return _rarity ?? default(RarityEnumProto); } set { _rarity = value; } }
    [XmlIgnore]
    public bool raritySpecified { get { return _rarity != null; } set { if (value == (_rarity == null)) _rarity = value ? this.rarity : (RarityEnumProto?)null; } }

    private float? _scProbability;
    [ProtoMember(8, Name=@"scProbability", DataFormat = DataFormat.FixedSize)]
    public float scProbability { get { return _scProbability ?? default(float); } set { _scProbability = value; } }
    [XmlIgnore]
    public bool scProbabilitySpecified { get { return _scProbability != null; } set { if (value == (_scProbability == null)) _scProbability = value ? this.scProbability : (float?)null; } }

    private float? _upgradeProbability;
    [ProtoMember(9, Name=@"upgradeProbability", DataFormat = DataFormat.FixedSize)]
    public float upgradeProbability { get { return _upgradeProbability ?? default(float); } set { _upgradeProbability = value; } }
    [XmlIgnore]
    public bool upgradeProbabilitySpecified { get { return _upgradeProbability != null; } set { if (value == (_upgradeProbability == null)) _upgradeProbability = value ? this.upgradeProbability : (float?)null; } }

    /// <summary>
    /// Holds any fields read from the wire that this class does not declare, so they are written
    /// back out on reserialization. It is created lazily when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
