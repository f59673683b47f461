/*
 * Defines one piece of extended gear as a protobuf message with twenty-four fields. These cover
 * asset bundle entries for basic and premium models and icons, translation ids, a rod lock and
 * unlock level, a perk shuffle, a premium upgrade price and list, slot upgrades, and three float
 * stats. Scalar and string fields use nullable backing fields with matching Specified flags.
 * Message fields have no flag and are null when absent, and the two repeated fields are read-only
 * lists that are never null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ExtendedGearProto")]
  public class ExtendedGearProto : IExtensible
  {
    /// <summary>
    /// A bool? lets an absent flag be told apart from false. The getter reports false in both
    /// cases, and protobuf-net writes the field only when areRodsLockedSpecified is true.
    /// </summary>
    private bool? _areRodsLocked;
    [ProtoMember(1, Name=@"areRodsLocked")]
    public bool areRodsLocked { get { return _areRodsLocked ?? default(bool); } set { _areRodsLocked = value; } }
    /// <summary>
    /// Setting true on an unset field stores false, and setting false on a set field clears it. A
    /// matching state leaves the field alone.
    /// </summary>
    [XmlIgnore]
    public bool areRodsLockedSpecified { get { return _areRodsLocked != null; } set { if (value == (_areRodsLocked == null)) _areRodsLocked = value ? this.areRodsLocked : (bool?)null; } }

    /// <summary>
    /// Like every AssetBundleEntryProto field in this class, this has no Specified flag and reads
    /// as null when the message lacked it. The basic and premium entries are separate fields, and
    /// nothing here falls back from one to the other.
    /// </summary>
    private AssetBundleEntryProto _basicContestIconAssetBundleEntry;
    [ProtoMember(2, Name=@"basicContestIconAssetBundleEntry")]
    public AssetBundleEntryProto basicContestIconAssetBundleEntry { get { return _basicContestIconAssetBundleEntry; } set { _basicContestIconAssetBundleEntry = value; } }

    private AssetBundleEntryProto _basicGearModelAssetBundleEntry;
    [ProtoMember(3, Name=@"basicGearModelAssetBundleEntry")]
    public AssetBundleEntryProto basicGearModelAssetBundleEntry { get { return _basicGearModelAssetBundleEntry; } set { _basicGearModelAssetBundleEntry = value; } }

    private AssetBundleEntryProto _basicLargeIconAssetBundleEntry;
    [ProtoMember(4, Name=@"basicLargeIconAssetBundleEntry")]
    public AssetBundleEntryProto basicLargeIconAssetBundleEntry { get { return _basicLargeIconAssetBundleEntry; } set { _basicLargeIconAssetBundleEntry = value; } }

    private AssetBundleEntryProto _basicSmallIconAssetBundleEntry;
    [ProtoMember(5, Name=@"basicSmallIconAssetBundleEntry")]
    public AssetBundleEntryProto basicSmallIconAssetBundleEntry { get { return _basicSmallIconAssetBundleEntry; } set { _basicSmallIconAssetBundleEntry = value; } }

    /// <summary>
    /// Reads as an empty string when unset, so an absent translation id and an empty one look alike
    /// except through basicTranslationIdSpecified.
    /// </summary>
    private string _basicTranslationId;
    [ProtoMember(6, Name=@"basicTranslationId")]
    public string basicTranslationId { get { return _basicTranslationId ?? ""; } set { _basicTranslationId = value; } }
    [XmlIgnore]
    public bool basicTranslationIdSpecified { get { return _basicTranslationId != null; } set { if (value == (_basicTranslationId == null)) _basicTranslationId = value ? this.basicTranslationId : (string)null; } }

    private AssetBundleEntryProto _gearPackIcon;
    [ProtoMember(7, Name=@"gearPackIcon")]
    public AssetBundleEntryProto gearPackIcon { get { return _gearPackIcon; } set { _gearPackIcon = value; } }

    /// <summary>
    /// Field 8 returns an empty string both for a missing id and for an explicit empty id.
    /// </summary>
    private string _id;
    [ProtoMember(8, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private AssetBundleEntryProto _lineModelAssetBundleEntry;
    [ProtoMember(9, Name=@"lineModelAssetBundleEntry")]
    public AssetBundleEntryProto lineModelAssetBundleEntry { get { return _lineModelAssetBundleEntry; } set { _lineModelAssetBundleEntry = value; } }

    /// <summary>
    /// TwosComplement encodes this as a varint, so a negative level would take ten bytes on the
    /// wire. An unset value reads as 0.
    /// </summary>
    private int? _minLevelToUnlockRods;
    [ProtoMember(10, Name=@"minLevelToUnlockRods", DataFormat = DataFormat.TwosComplement)]
    public int minLevelToUnlockRods { get { return _minLevelToUnlockRods ?? default(int); } set { _minLevelToUnlockRods = value; } }
    [XmlIgnore]
    public bool minLevelToUnlockRodsSpecified { get { return _minLevelToUnlockRods != null; } set { if (value == (_minLevelToUnlockRods == null)) _minLevelToUnlockRods = value ? this.minLevelToUnlockRods : (int?)null; } }

    /// <summary>
    /// Nested message, null when absent.
    /// </summary>
    private PerksShuffleProto _perksShuffle;
    [ProtoMember(11, Name=@"perksShuffle")]
    public PerksShuffleProto perksShuffle { get { return _perksShuffle; } set { _perksShuffle = value; } }

    private AssetBundleEntryProto _premiumContestIconAssetBundleEntry;
    [ProtoMember(12, Name=@"premiumContestIconAssetBundleEntry")]
    public AssetBundleEntryProto premiumContestIconAssetBundleEntry { get { return _premiumContestIconAssetBundleEntry; } set { _premiumContestIconAssetBundleEntry = value; } }

    private AssetBundleEntryProto _premiumGearModelAssetBundleEntry;
    [ProtoMember(13, Name=@"premiumGearModelAssetBundleEntry")]
    public AssetBundleEntryProto premiumGearModelAssetBundleEntry { get { return _premiumGearModelAssetBundleEntry; } set { _premiumGearModelAssetBundleEntry = value; } }

    private AssetBundleEntryProto _premiumLargeIconAssetBundleEntry;
    [ProtoMember(14, Name=@"premiumLargeIconAssetBundleEntry")]
    public AssetBundleEntryProto premiumLargeIconAssetBundleEntry { get { return _premiumLargeIconAssetBundleEntry; } set { _premiumLargeIconAssetBundleEntry = value; } }

    private AssetBundleEntryProto _premiumLineModelAssetBundleEntry;
    [ProtoMember(15, Name=@"premiumLineModelAssetBundleEntry")]
    public AssetBundleEntryProto premiumLineModelAssetBundleEntry { get { return _premiumLineModelAssetBundleEntry; } set { _premiumLineModelAssetBundleEntry = value; } }

    private AssetBundleEntryProto _premiumSmallIconAssetBundleEntry;
    [ProtoMember(16, Name=@"premiumSmallIconAssetBundleEntry")]
    public AssetBundleEntryProto premiumSmallIconAssetBundleEntry { get { return _premiumSmallIconAssetBundleEntry; } set { _premiumSmallIconAssetBundleEntry = value; } }

    private string _premiumTranslationId;
    [ProtoMember(17, Name=@"premiumTranslationId")]
    public string premiumTranslationId { get { return _premiumTranslationId ?? ""; } set { _premiumTranslationId = value; } }
    [XmlIgnore]
    public bool premiumTranslationIdSpecified { get { return _premiumTranslationId != null; } set { if (value == (_premiumTranslationId == null)) _premiumTranslationId = value ? this.premiumTranslationId : (string)null; } }

    /// <summary>
    /// Null when the message had no price. It is independent of premiumUpgrades, which holds plain
    /// strings.
    /// </summary>
    private PriceModelProto _premiumUpgradePrice;
    [ProtoMember(18, Name=@"premiumUpgradePrice")]
    public PriceModelProto premiumUpgradePrice { get { return _premiumUpgradePrice; } set { _premiumUpgradePrice = value; } }

    /// <summary>
    /// This list is read-only and created with the object, so it is never null. Deserialization
    /// appends each repeated entry in wire order and keeps duplicates.
    /// </summary>
    private readonly List<string> _premiumUpgrades = new List<string>();
    [ProtoMember(19, Name=@"premiumUpgrades")]
    public List<string> premiumUpgrades { get { return _premiumUpgrades; } }

    /// <summary>
    /// The binary encoding identifies this field by the number 20 alone. Changing that number would
    /// stop existing data from being read into this property.
    /// </summary>
    private int? _profficiencyMultiplier;
    [ProtoMember(20, Name=@"profficiencyMultiplier", DataFormat = DataFormat.TwosComplement)]
    public int profficiencyMultiplier { get { return _profficiencyMultiplier ?? default(int); } set { _profficiencyMultiplier = value; } }
    [XmlIgnore]
    public bool profficiencyMultiplierSpecified { get { return _profficiencyMultiplier != null; } set { if (value == (_profficiencyMultiplier == null)) _profficiencyMultiplier = value ? this.profficiencyMultiplier : (int?)null; } }

    /// <summary>
    /// Each entry pairs an upgradeId with an isAvailableForBasic flag. The list is never null and
    /// keeps wire order.
    /// </summary>
    private readonly List<ExtendedGearSlotUpgradeProto> _upgrades = new List<ExtendedGearSlotUpgradeProto>();
    [ProtoMember(21, Name=@"upgrades")]
    public List<ExtendedGearSlotUpgradeProto> upgrades { get { return _upgrades; } }

    /// <summary>
    /// Fields 22 to 24 are four-byte floats that read as 0 when absent. Use their Specified flags
    /// to tell a missing stat from a real 0.
    /// </summary>
    private float? _dps;
    [ProtoMember(22, Name=@"dps", DataFormat = DataFormat.FixedSize)]
    public float dps { get { return _dps ?? default(float); } set { _dps = value; } }
    [XmlIgnore]
    public bool dpsSpecified { get { return _dps != null; } set { if (value == (_dps == null)) _dps = value ? this.dps : (float?)null; } }

    private float? _lineStrength;
    [ProtoMember(23, Name=@"lineStrength", DataFormat = DataFormat.FixedSize)]
    public float lineStrength { get { return _lineStrength ?? default(float); } set { _lineStrength = value; } }
    [XmlIgnore]
    public bool lineStrengthSpecified { get { return _lineStrength != null; } set { if (value == (_lineStrength == null)) _lineStrength = value ? this.lineStrength : (float?)null; } }

    private float? _strikeDamage;
    [ProtoMember(24, Name=@"strikeDamage", DataFormat = DataFormat.FixedSize)]
    public float strikeDamage { get { return _strikeDamage ?? default(float); } set { _strikeDamage = value; } }
    [XmlIgnore]
    public bool strikeDamageSpecified { get { return _strikeDamage != null; } set { if (value == (_strikeDamage == null)) _strikeDamage = value ? this.strikeDamage : (float?)null; } }

    /// <summary>
    /// Holds fields that this class does not declare. Extensible.GetExtensionObject creates the
    /// store when createIfMissing is true and otherwise may return null.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
