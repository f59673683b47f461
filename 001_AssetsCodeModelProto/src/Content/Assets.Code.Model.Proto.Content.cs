/*
 * Holds game content records as protobuf-net message classes that are plain data holders with no
 * logic between them. Each optional scalar is kept in a nullable backing field, or a string that
 * may be null, so "never set" and "set to the default" stay distinct. Its getter maps null to 0,
 * false or "". Its XxxSpecified property reports or toggles presence, and the ShouldSerializeXxx
 * and ResetXxx methods expose that presence to the serializer. Nested messages count as absent
 * when null, repeated fields are read-only lists created with the object, and every class keeps a
 * lazily created extension store for fields it does not declare.
 */
namespace Assets.Code.Model.Proto.Content
{
  /// <summary>
  /// Carries three optional integers; each one is written to the wire only when it has been
  /// assigned or explicitly marked present.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MatchingParamsMsg")]
  [global::System.Serializable]
  public class MatchingParamsMsg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the field was never set or was cleared; the public getter turns that into 0.
    /// </summary>
    private int? _maxGap;
    private int? _numberOfRanges;
    private int? _rangeSearchTime;
    /// <summary>
    /// Backing store for values whose field numbers this contract does not declare; created on
    /// demand through IExtensible.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    public MatchingParamsMsg() {}
    
    /// <summary>
    /// TwosComplement selects the plain varint int32 encoding, so small positive values are compact
    /// while any negative value takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"maxGap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxGap
    {
      // An unset field reads as 0, so callers must check maxGapSpecified to tell absence from an
      // explicit zero.
      get { return _maxGap ?? default(int); }
      // Any assignment, including 0, marks the field present and makes it serialize.
      set { _maxGap = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxGapSpecified
    {
      get { return _maxGap != null; }
      set
      {
        // Acts only when the requested state differs from the current one. True on an unset field
        // stores the getter's value, 0, so a fresh message with maxGapSpecified = true serializes
        // maxGap = 0. False clears it to null, and true on an already set value such as 7 leaves 7
        // unchanged.
        if (value == (_maxGap == null))
          _maxGap = value ? maxGap : (int?)null;
      }
    }
    /// <summary>
    /// protobuf-net consults this to decide whether to write field 1, so unset fields are left out
    /// of the output.
    /// </summary>
    private bool ShouldSerializemaxGap() { return maxGapSpecified; }
    /// <summary>
    /// Clearing presence makes the getter fall back to 0 and stops the field from being written.
    /// </summary>
    private void ResetmaxGap() { maxGapSpecified = false; }
    
    /// <summary>
    /// Field 2 follows the same nullable-backed presence scheme as maxGap.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"numberOfRanges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int numberOfRanges
    {
      get { return _numberOfRanges ?? default(int); }
      set { _numberOfRanges = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool numberOfRangesSpecified
    {
      get { return _numberOfRanges != null; }
      set
      {
        if (value == (_numberOfRanges == null))
          _numberOfRanges = value ? numberOfRanges : (int?)null;
      }
    }
    private bool ShouldSerializenumberOfRanges() { return numberOfRangesSpecified; }
    private void ResetnumberOfRanges() { numberOfRangesSpecified = false; }
    
    /// <summary>
    /// Field 3 follows the same nullable-backed presence scheme as maxGap.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rangeSearchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rangeSearchTime
    {
      get { return _rangeSearchTime ?? default(int); }
      set { _rangeSearchTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rangeSearchTimeSpecified
    {
      get { return _rangeSearchTime != null; }
      set
      {
        if (value == (_rangeSearchTime == null))
          _rangeSearchTime = value ? rangeSearchTime : (int?)null;
      }
    }
    private bool ShouldSerializerangeSearchTime() { return rangeSearchTimeSpecified; }
    private void ResetrangeSearchTime() { rangeSearchTimeSpecified = false; }
    /// <summary>
    /// Explicit interface implementation. With createIfMissing false, the current store, which may
    /// be null, is returned without allocating one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Mixes optional scalars with presence tracking, nested message references whose absence is
  /// null, and two repeated lists.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ExtendedGearMsg")]
  [global::System.Serializable]
  public class ExtendedGearMsg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nullable so an absent flag is distinguishable from an explicit false.
    /// </summary>
    private bool? _areRodsLocked;
    /// <summary>
    /// Message-typed fields have no Specified companion; a null reference is the only signal that
    /// the field is absent.
    /// </summary>
    private global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _basicContestIconAssetBundleEntry;
    private global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _basicGearModelAssetBundleEntry;
    private global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _basicLargeIconAssetBundleEntry;
    private global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _basicSmallIconAssetBundleEntry;
    private string _basicTranslationId;
    private global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _gearPackIcon;
    private string _id;
    private global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _lineModelAssetBundleEntry;
    private int? _minLevelToUnlockRods;
    private global::Assets.Code.Model.Proto.Content.PerksShuffleMsg _perksShuffle;
    private global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _premiumContestIconAssetBundleEntry;
    private global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _premiumGearModelAssetBundleEntry;
    private global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _premiumLargeIconAssetBundleEntry;
    private global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _premiumLineModelAssetBundleEntry;
    private global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _premiumSmallIconAssetBundleEntry;
    private string _premiumTranslationId;
    private global::Assets.Code.Model.Proto.Content.PriceModelMsg _premiumUpgradePrice;
    /// <summary>
    /// Repeated fields are read-only lists created at construction, so they are never null and
    /// deserialization appends into them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _premiumUpgrades = new global::System.Collections.Generic.List<string>();
    private int? _profficiencyMultiplier;
    private readonly global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ExtendedGearSlotUpgradeMsg> _upgrades = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ExtendedGearSlotUpgradeMsg>();
    private global::ProtoBuf.IExtension extensionObject;

    public ExtendedGearMsg() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"areRodsLocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool areRodsLocked
    {
      // An unset flag reads as false; areRodsLockedSpecified tells whether false was actually
      // sent.
      get { return _areRodsLocked ?? default(bool); }
      set { _areRodsLocked = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool areRodsLockedSpecified
    {
      get { return _areRodsLocked != null; }
      set
      {
        // Turning presence on for an unset flag stores false, the getter's current value, which is
        // then serialized.
        if (value == (_areRodsLocked == null))
          _areRodsLocked = value ? areRodsLocked : (bool?)null;
      }
    }
    private bool ShouldSerializeareRodsLocked() { return areRodsLockedSpecified; }
    private void ResetareRodsLocked() { areRodsLockedSpecified = false; }

    /// <summary>
    /// DefaultValue(null) marks null as this property's default; leaving it null keeps field 2 out
    /// of the message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"basicContestIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg basicContestIconAssetBundleEntry
    {
      get { return _basicContestIconAssetBundleEntry; }
      set { _basicContestIconAssetBundleEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"basicGearModelAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg basicGearModelAssetBundleEntry
    {
      get { return _basicGearModelAssetBundleEntry; }
      set { _basicGearModelAssetBundleEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"basicLargeIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg basicLargeIconAssetBundleEntry
    {
      get { return _basicLargeIconAssetBundleEntry; }
      set { _basicLargeIconAssetBundleEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"basicSmallIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg basicSmallIconAssetBundleEntry
    {
      get { return _basicSmallIconAssetBundleEntry; }
      set { _basicSmallIconAssetBundleEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"basicTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string basicTranslationId
    {
      // An unset string reads as "", so the getter cannot tell absent from empty; assigning ""
      // marks the field present and it is serialized as an empty string.
      get { return _basicTranslationId ?? ""; }
      set { _basicTranslationId = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool basicTranslationIdSpecified
    {
      get { return _basicTranslationId != null; }
      set
      {
        // Enabling presence on a null field stores "", the getter's fallback, so an empty string
        // is then written.
        if (value == (_basicTranslationId == null))
          _basicTranslationId = value ? basicTranslationId : (string)null;
      }
    }
    private bool ShouldSerializebasicTranslationId() { return basicTranslationIdSpecified; }
    private void ResetbasicTranslationId() { basicTranslationIdSpecified = false; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gearPackIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg gearPackIcon
    {
      get { return _gearPackIcon; }
      set { _gearPackIcon = value; }
    }

    /// <summary>
    /// Field 8 uses the same null-means-absent string scheme as basicTranslationId.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id ?? ""; }
      set { _id = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set
      {
        if (value == (_id == null))
          _id = value ? id : (string)null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lineModelAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg lineModelAssetBundleEntry
    {
      get { return _lineModelAssetBundleEntry; }
      set { _lineModelAssetBundleEntry = value; }
    }

    /// <summary>
    /// Varint int32 like the other integers here; reads 0 when unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"minLevelToUnlockRods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minLevelToUnlockRods
    {
      get { return _minLevelToUnlockRods ?? default(int); }
      set { _minLevelToUnlockRods = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minLevelToUnlockRodsSpecified
    {
      get { return _minLevelToUnlockRods != null; }
      set
      {
        if (value == (_minLevelToUnlockRods == null))
          _minLevelToUnlockRods = value ? minLevelToUnlockRods : (int?)null;
      }
    }
    private bool ShouldSerializeminLevelToUnlockRods() { return minLevelToUnlockRodsSpecified; }
    private void ResetminLevelToUnlockRods() { minLevelToUnlockRodsSpecified = false; }

    /// <summary>
    /// Nested message; null means field 11 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"perksShuffle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.PerksShuffleMsg perksShuffle
    {
      get { return _perksShuffle; }
      set { _perksShuffle = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"premiumContestIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg premiumContestIconAssetBundleEntry
    {
      get { return _premiumContestIconAssetBundleEntry; }
      set { _premiumContestIconAssetBundleEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"premiumGearModelAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg premiumGearModelAssetBundleEntry
    {
      get { return _premiumGearModelAssetBundleEntry; }
      set { _premiumGearModelAssetBundleEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"premiumLargeIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg premiumLargeIconAssetBundleEntry
    {
      get { return _premiumLargeIconAssetBundleEntry; }
      set { _premiumLargeIconAssetBundleEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"premiumLineModelAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg premiumLineModelAssetBundleEntry
    {
      get { return _premiumLineModelAssetBundleEntry; }
      set { _premiumLineModelAssetBundleEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"premiumSmallIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg premiumSmallIconAssetBundleEntry
    {
      get { return _premiumSmallIconAssetBundleEntry; }
      set { _premiumSmallIconAssetBundleEntry = value; }
    }

    /// <summary>
    /// Field 17 uses the same null-means-absent string scheme as basicTranslationId.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"premiumTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string premiumTranslationId
    {
      get { return _premiumTranslationId ?? ""; }
      set { _premiumTranslationId = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool premiumTranslationIdSpecified
    {
      get { return _premiumTranslationId != null; }
      set
      {
        if (value == (_premiumTranslationId == null))
          _premiumTranslationId = value ? premiumTranslationId : (string)null;
      }
    }
    private bool ShouldSerializepremiumTranslationId() { return premiumTranslationIdSpecified; }
    private void ResetpremiumTranslationId() { premiumTranslationIdSpecified = false; }

    /// <summary>
    /// Nested message; null means field 18 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"premiumUpgradePrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.PriceModelMsg premiumUpgradePrice
    {
      get { return _premiumUpgradePrice; }
      set { _premiumUpgradePrice = value; }
    }

    /// <summary>
    /// No Specified pair: an empty list simply writes nothing. With no setter, callers must Clear
    /// and Add instead of assigning a new list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, Name=@"premiumUpgrades", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> premiumUpgrades
    {
      get { return _premiumUpgrades; }
    }

    /// <summary>
    /// Field 20 keeps the same nullable presence scheme; 0 is returned when it is unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"profficiencyMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int profficiencyMultiplier
    {
      get { return _profficiencyMultiplier ?? default(int); }
      set { _profficiencyMultiplier = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool profficiencyMultiplierSpecified
    {
      get { return _profficiencyMultiplier != null; }
      set
      {
        if (value == (_profficiencyMultiplier == null))
          _profficiencyMultiplier = value ? profficiencyMultiplier : (int?)null;
      }
    }
    private bool ShouldSerializeprofficiencyMultiplier() { return profficiencyMultiplierSpecified; }
    private void ResetprofficiencyMultiplier() { profficiencyMultiplierSpecified = false; }

    /// <summary>
    /// Elements are kept in the order received, and duplicates are not filtered.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, Name=@"upgrades", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ExtendedGearSlotUpgradeMsg> upgrades
    {
      get { return _upgrades; }
    }

    /// <summary>
    /// Same lazy extension-store access as in the other messages.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Quest record made of a condition list, an optional goal message and optional string and flag
  /// fields.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"QuestMsg")]
  [global::System.Serializable]
  public class QuestMsg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Never null; an empty list means no conditions were sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ConditionMsg> _conditions = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ConditionMsg>();
    private global::Assets.Code.Model.Proto.Content.GoalMsg _goal;
    private string _id;
    private bool? _isFTUEChampionshipQuest;
    private string _reward;
    private string _translationId;
    private global::ProtoBuf.IExtension extensionObject;

    public QuestMsg() {}

    /// <summary>
    /// Getter-only repeated field; deserialized entries are appended to the existing list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"conditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ConditionMsg> conditions
    {
      get { return _conditions; }
    }

    /// <summary>
    /// Null goal means field 2 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goal", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Assets.Code.Model.Proto.Content.GoalMsg goal
    {
      get { return _goal; }
      set { _goal = value; }
    }

    /// <summary>
    /// Field 3 follows the null-means-absent string pattern; reads "" when unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id ?? ""; }
      set { _id = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set
      {
        if (value == (_id == null))
          _id = value ? id : (string)null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Reads false when unset; isFTUEChampionshipQuestSpecified tells an explicit false from
    /// absence.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isFTUEChampionshipQuest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isFTUEChampionshipQuest
    {
      get { return _isFTUEChampionshipQuest ?? default(bool); }
      set { _isFTUEChampionshipQuest = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isFTUEChampionshipQuestSpecified
    {
      get { return _isFTUEChampionshipQuest != null; }
      set
      {
        // Enabling presence on an unset flag stores false.
        if (value == (_isFTUEChampionshipQuest == null))
          _isFTUEChampionshipQuest = value ? isFTUEChampionshipQuest : (bool?)null;
      }
    }
    private bool ShouldSerializeisFTUEChampionshipQuest() { return isFTUEChampionshipQuestSpecified; }
    private void ResetisFTUEChampionshipQuest() { isFTUEChampionshipQuestSpecified = false; }

    /// <summary>
    /// Stored as a plain string; an unset reward reads as "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reward
    {
      get { return _reward ?? ""; }
      set { _reward = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardSpecified
    {
      get { return _reward != null; }
      set
      {
        if (value == (_reward == null))
          _reward = value ? reward : (string)null;
      }
    }
    private bool ShouldSerializereward() { return rewardSpecified; }
    private void Resetreward() { rewardSpecified = false; }

    /// <summary>
    /// Field 6 uses the same presence scheme as id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string translationId
    {
      get { return _translationId ?? ""; }
      set { _translationId = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool translationIdSpecified
    {
      get { return _translationId != null; }
      set
      {
        if (value == (_translationId == null))
          _translationId = value ? translationId : (string)null;
      }
    }
    private bool ShouldSerializetranslationId() { return translationIdSpecified; }
    private void ResettranslationId() { translationIdSpecified = false; }
    /// <summary>
    /// Same lazy extension-store access as in the other messages.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Pairs a string id with an optional single-precision probability.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"FishRankInBoosterProbabilityMsg")]
  [global::System.Serializable]
  public class FishRankInBoosterProbabilityMsg : global::ProtoBuf.IExtensible
  {
    private string _id;
    /// <summary>
    /// Nullable so an absent probability is distinguishable from 0.
    /// </summary>
    private float? _probability;
    private global::ProtoBuf.IExtension extensionObject;

    public FishRankInBoosterProbabilityMsg() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id ?? ""; }
      set { _id = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set
      {
        if (value == (_id == null))
          _id = value ? id : (string)null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// FixedSize writes the float as a 4-byte fixed32 value, the standard protobuf encoding for
    /// float.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float probability
    {
      // An unset probability reads as 0f; check probabilitySpecified before treating 0 as
      // meaningful.
      get { return _probability ?? default(float); }
      set { _probability = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool probabilitySpecified
    {
      get { return _probability != null; }
      set
      {
        // Turning presence on for an unset value stores 0f, which is then serialized.
        if (value == (_probability == null))
          _probability = value ? probability : (float?)null;
      }
    }
    private bool ShouldSerializeprobability() { return probabilitySpecified; }
    private void Resetprobability() { probabilitySpecified = false; }
    /// <summary>
    /// Same lazy extension-store access as in the other messages.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds an id and an ordered list of ranking entries.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PrestigePointsLeagueMsg")]
  [global::System.Serializable]
  public class PrestigePointsLeagueMsg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A list, not a dictionary, so duplicate entries and their order survive; any lookup has to
    /// scan it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ClanEventRankingPlaceMsg> _clanEventRankingMap = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ClanEventRankingPlaceMsg>();
    private string _id;
    private global::ProtoBuf.IExtension extensionObject;

    public PrestigePointsLeagueMsg() {}

    /// <summary>
    /// Getter-only; an empty list writes nothing for field 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"clanEventRankingMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ClanEventRankingPlaceMsg> clanEventRankingMap
    {
      get { return _clanEventRankingMap; }
    }

    /// <summary>
    /// Field 2 follows the null-means-absent string pattern.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id ?? ""; }
      set { _id = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set
      {
        if (value == (_id == null))
          _id = value ? id : (string)null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    /// <summary>
    /// Same lazy extension-store access as in the other messages.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Wraps a single repeated string field.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"FishTagsMsg")]
  [global::System.Serializable]
  public class FishTagsMsg : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<string> _tagsList = new global::System.Collections.Generic.List<string>();
    private global::ProtoBuf.IExtension extensionObject;

    public FishTagsMsg() {}

    /// <summary>
    /// Never null; tags are appended on deserialization in wire order, duplicates included.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"tagsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> tagsList
    {
      get { return _tagsList; }
    }

    /// <summary>
    /// Same lazy extension-store access as in the other messages.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
