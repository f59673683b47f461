/*
 * Defines protobuf-net message contracts for scheduled events, conditions, lure shop parameter
 * schedules, fish definitions and guaranteed ranks, so that these records can be read from and
 * written to the protobuf wire format. Every optional scalar follows one pattern: a nullable
 * backing field, a public property that returns a fallback when unset, a `...Specified` flag
 * reporting presence, and private `ShouldSerialize...` and `Reset...` hooks that protobuf-net and
 * component-model tooling consult. Repeated fields are read-only lists that are created with the
 * object, and nested messages are plain references where null means absent. Each class also keeps
 * an extension slot for unknown fields.
 */
namespace Assets.Code.Model.Proto.Content {
  #region Messages

  /// <summary>
  /// Holds a schedule of short events: a list of `ScheduledShortEventMsg` entries plus optional id,
  /// length in days, repeat count and start date. Field numbers 1 to 5 define the wire layout, so
  /// renumbering a member breaks compatibility with data already encoded under these numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShortEventScheduleMsg")]
  public class ShortEventScheduleMsg : global::ProtoBuf.IExtensible
  {
    public ShortEventScheduleMsg() {}
    
    /// <summary>
    /// The list is readonly and is created with the object, so `events` never returns null.
    /// Deserializing into an existing instance adds the decoded items to this same list rather than
    /// replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ScheduledShortEventMsg> _events = new global::System.Collections.Generic.List<ScheduledShortEventMsg>();
    [global::ProtoBuf.ProtoMember(1, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ScheduledShortEventMsg> events
    {
      get { return _events; }
    }
  
    /// <summary>
    /// Null here means the field was absent on the wire or never set. The public getter hides that
    /// distinction, so callers who need it must read `idSpecified`.
    /// </summary>
    private string _id = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      // An unset id reads as an empty string. An empty id and a missing id therefore look the same
      // through this getter.
      get { return _id ?? ""; }
      set { _id = value; }
    }
    /// <summary>
    /// Reports presence, not content: true once any value, even an empty string, has been assigned.
    /// It is excluded from XML serialization and hidden from property browsers because it only
    /// mirrors the backing field.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      // Changes state only when the flag actually flips. Example: with `_id` null, setting true
      // stores `this.id`, which is the empty string, so the field now serializes as "". With `_id`
      // set to "abc", setting false clears it to null. Setting true while "abc" is stored leaves
      // "abc" unchanged.
      set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls this hook before writing field 2, so an unset id is omitted from the
    /// output instead of being written as an empty string. `Resetid` clears the field through the
    /// same flag.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
  
    /// <summary>
    /// Nullable, so an explicit 0 and a missing value can be told apart. The getter returns 0 in
    /// both cases, and only `lengthInDaysSpecified` separates them.
    /// </summary>
    private int? _lengthInDays = default(int?);
    /// <summary>
    /// TwosComplement writes a plain varint. Small positive numbers take one byte, for example 7 is
    /// encoded as the single byte 0x07, but a negative int32 expands to ten bytes under standard
    /// protobuf varint rules.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lengthInDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lengthInDays
    {
      get { return _lengthInDays ?? default(int); }
      set { _lengthInDays = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lengthInDaysSpecified
    {
      get { return _lengthInDays != null; }
      // Same flip-only logic as the id flag. Marking it specified while unset stores 0, and
      // clearing it drops any stored number.
      set { if (value == (_lengthInDays == null)) _lengthInDays = value ? this.lengthInDays : (int?)null; }
    }
    private bool ShouldSerializelengthInDays() { return lengthInDaysSpecified; }
    private void ResetlengthInDays() { lengthInDaysSpecified = false; }
  
    /// <summary>
    /// Shares the optional-int layout of `lengthInDays`. An unset count reads as 0 and is left out
    /// of the encoded message.
    /// </summary>
    private int? _repeatCount = default(int?);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"repeatCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int repeatCount
    {
      get { return _repeatCount ?? default(int); }
      set { _repeatCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool repeatCountSpecified
    {
      get { return _repeatCount != null; }
      set { if (value == (_repeatCount == null)) _repeatCount = value ? this.repeatCount : (int?)null; }
    }
    private bool ShouldSerializerepeatCount() { return repeatCountSpecified; }
    private void ResetrepeatCount() { repeatCountSpecified = false; }
  
    /// <summary>
    /// A nested message with no presence flag: null is the absent state, and a null reference is
    /// not written. `DefaultValue(null)` marks null as the default for component-model tools.
    /// </summary>
    private DateMsg _startData = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"startData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DateMsg startData
    {
      get { return _startData; }
      set { _startData = value; }
    }
    /// <summary>
    /// Lazily filled storage for fields protobuf-net does not recognise on this contract, so that
    /// they can be carried through when the message is written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to `Extensible.GetExtensionObject`, which creates the backing store only when
    /// `createIfMissing` is true and otherwise returns whatever is already held, possibly null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A single condition made of a type, taken from `QuestConditionTypeEnumProto`, and a string
  /// value. Both fields are optional and use the same presence-flag pattern as the schedule
  /// messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConditionMsg")]
  public class ConditionMsg : global::ProtoBuf.IExtensible
  {
    public ConditionMsg() {}
    
    private QuestConditionTypeEnumProto? _conditionType = default(QuestConditionTypeEnumProto?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"conditionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public QuestConditionTypeEnumProto conditionType
    {
      // When the field is unset, the getter falls back to `QuestConditionTypeEnumProto.SIZE`. The
      // enum member with value 0 is not used as the fallback here.
      get { return _conditionType ?? QuestConditionTypeEnumProto.SIZE; }
      set { _conditionType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool conditionTypeSpecified
    {
      get { return _conditionType != null; }
      // Setting the flag to true on an unset field stores `SIZE`, the getter's fallback, which
      // makes that member explicit so it is then written to the wire.
      set { if (value == (_conditionType == null)) _conditionType = value ? this.conditionType : (QuestConditionTypeEnumProto?)null; }
    }
    private bool ShouldSerializeconditionType() { return conditionTypeSpecified; }
    private void ResetconditionType() { conditionTypeSpecified = false; }
  
    private string _value = null;
    /// <summary>
    /// The property is itself named `value`. Inside its setter, the bare `value` is the incoming
    /// string, so `_value = value` assigns the argument.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string value
    {
      get { return _value ?? ""; }
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool valueSpecified
    {
      get { return _value != null; }
      // In this setter, the bare `value` is the bool parameter and `this.value` is the string
      // property. Setting true on an unset field therefore stores "".
      set { if (value == (_value == null)) _value = value ? this.value : (string)null; }
    }
    private bool ShouldSerializevalue() { return valueSpecified; }
    private void Resetvalue() { valueSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has the same shape and field numbers as the short event schedule, but its list holds
  /// `ScheduledLureShopParamMsg` entries under the name `drafts`.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureShopParamScheduleMsg")]
  public class LureShopParamScheduleMsg : global::ProtoBuf.IExtensible
  {
    public LureShopParamScheduleMsg() {}
    
    /// <summary>
    /// This list is also created eagerly and exposed without a setter. Callers fill it with `Add`
    /// and cannot swap in another list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ScheduledLureShopParamMsg> _drafts = new global::System.Collections.Generic.List<ScheduledLureShopParamMsg>();
    [global::ProtoBuf.ProtoMember(1, Name=@"drafts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ScheduledLureShopParamMsg> drafts
    {
      get { return _drafts; }
    }
  
    private string _id = null;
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
      set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
  
    private int? _lengthInDays = default(int?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lengthInDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lengthInDays
    {
      get { return _lengthInDays ?? default(int); }
      set { _lengthInDays = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lengthInDaysSpecified
    {
      get { return _lengthInDays != null; }
      set { if (value == (_lengthInDays == null)) _lengthInDays = value ? this.lengthInDays : (int?)null; }
    }
    private bool ShouldSerializelengthInDays() { return lengthInDaysSpecified; }
    private void ResetlengthInDays() { lengthInDaysSpecified = false; }
  
    private int? _repeatCount = default(int?);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"repeatCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int repeatCount
    {
      get { return _repeatCount ?? default(int); }
      set { _repeatCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool repeatCountSpecified
    {
      get { return _repeatCount != null; }
      set { if (value == (_repeatCount == null)) _repeatCount = value ? this.repeatCount : (int?)null; }
    }
    private bool ShouldSerializerepeatCount() { return repeatCountSpecified; }
    private void ResetrepeatCount() { repeatCountSpecified = false; }
  
    /// <summary>
    /// Null means no start date. As with the short event schedule, no presence flag exists for this
    /// reference.
    /// </summary>
    private DateMsg _startData = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"startData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DateMsg startData
    {
      get { return _startData; }
      set { _startData = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Describes a fish with 18 optional fields. These cover identifiers, translation keys, category
  /// and rank strings, numeric stats, two asset bundle references, on-screen size limits, tags and
  /// a repeated list of locks. Field numbers run 1 to 18 in the order the members are declared.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishMsg")]
  public class FishMsg : global::ProtoBuf.IExtensible
  {
    public FishMsg() {}
    
    private string _agressionId = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"agressionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string agressionId
    {
      get { return _agressionId ?? ""; }
      set { _agressionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool agressionIdSpecified
    {
      get { return _agressionId != null; }
      set { if (value == (_agressionId == null)) _agressionId = value ? this.agressionId : (string)null; }
    }
    private bool ShouldSerializeagressionId() { return agressionIdSpecified; }
    private void ResetagressionId() { agressionIdSpecified = false; }
  
    private string _bravery = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bravery", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bravery
    {
      get { return _bravery ?? ""; }
      set { _bravery = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool braverySpecified
    {
      get { return _bravery != null; }
      set { if (value == (_bravery == null)) _bravery = value ? this.bravery : (string)null; }
    }
    private bool ShouldSerializebravery() { return braverySpecified; }
    private void Resetbravery() { braverySpecified = false; }
  
    /// <summary>
    /// FixedSize makes this float take exactly four bytes on the wire whatever its value. The other
    /// float fields of this class (`maxWeight`, `scPerPoint`) use the same format.
    /// </summary>
    private float? _comboSizeZone = default(float?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"comboSizeZone", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float comboSizeZone
    {
      get { return _comboSizeZone ?? default(float); }
      set { _comboSizeZone = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool comboSizeZoneSpecified
    {
      get { return _comboSizeZone != null; }
      set { if (value == (_comboSizeZone == null)) _comboSizeZone = value ? this.comboSizeZone : (float?)null; }
    }
    private bool ShouldSerializecomboSizeZone() { return comboSizeZoneSpecified; }
    private void ResetcomboSizeZone() { comboSizeZoneSpecified = false; }
  
    private string _descriptionTranslationId = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"descriptionTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descriptionTranslationId
    {
      get { return _descriptionTranslationId ?? ""; }
      set { _descriptionTranslationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descriptionTranslationIdSpecified
    {
      get { return _descriptionTranslationId != null; }
      set { if (value == (_descriptionTranslationId == null)) _descriptionTranslationId = value ? this.descriptionTranslationId : (string)null; }
    }
    private bool ShouldSerializedescriptionTranslationId() { return descriptionTranslationIdSpecified; }
    private void ResetdescriptionTranslationId() { descriptionTranslationIdSpecified = false; }
  
    private string _fishCategory = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fishCategory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string fishCategory
    {
      get { return _fishCategory ?? ""; }
      set { _fishCategory = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishCategorySpecified
    {
      get { return _fishCategory != null; }
      set { if (value == (_fishCategory == null)) _fishCategory = value ? this.fishCategory : (string)null; }
    }
    private bool ShouldSerializefishCategory() { return fishCategorySpecified; }
    private void ResetfishCategory() { fishCategorySpecified = false; }
  
    /// <summary>
    /// An unset hp reads as 0. Check `hpSpecified` before treating 0 as a real value.
    /// </summary>
    private int? _hp = default(int?);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hp
    {
      get { return _hp ?? default(int); }
      set { _hp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hpSpecified
    {
      get { return _hp != null; }
      set { if (value == (_hp == null)) _hp = value ? this.hp : (int?)null; }
    }
    private bool ShouldSerializehp() { return hpSpecified; }
    private void Resethp() { hpSpecified = false; }
  
    /// <summary>
    /// A nested message reference. Null leaves field 7 out of the output.
    /// </summary>
    private AssetBundleEntryMsg _iconAssetBundleEntry = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"iconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AssetBundleEntryMsg iconAssetBundleEntry
    {
      get { return _iconAssetBundleEntry; }
      set { _iconAssetBundleEntry = value; }
    }
  
    private string _id = null;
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
      set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
  
    private string _infoTranslationId = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"infoTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string infoTranslationId
    {
      get { return _infoTranslationId ?? ""; }
      set { _infoTranslationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool infoTranslationIdSpecified
    {
      get { return _infoTranslationId != null; }
      set { if (value == (_infoTranslationId == null)) _infoTranslationId = value ? this.infoTranslationId : (string)null; }
    }
    private bool ShouldSerializeinfoTranslationId() { return infoTranslationIdSpecified; }
    private void ResetinfoTranslationId() { infoTranslationIdSpecified = false; }
  
    /// <summary>
    /// For a bool, presence matters most: `isBoss` reads false both when the field was explicitly
    /// false and when it was absent, and only `isBossSpecified` tells these apart.
    /// </summary>
    private bool? _isBoss = default(bool?);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isBoss
    {
      get { return _isBoss ?? default(bool); }
      set { _isBoss = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isBossSpecified
    {
      get { return _isBoss != null; }
      set { if (value == (_isBoss == null)) _isBoss = value ? this.isBoss : (bool?)null; }
    }
    private bool ShouldSerializeisBoss() { return isBossSpecified; }
    private void ResetisBoss() { isBossSpecified = false; }
  
    /// <summary>
    /// Field 11 is repeated, and each decoded `LockMsg` is appended to this list. A fish with no
    /// locks ends up with an empty list, never a null one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LockMsg> _locks = new global::System.Collections.Generic.List<LockMsg>();
    [global::ProtoBuf.ProtoMember(11, Name=@"locks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LockMsg> locks
    {
      get { return _locks; }
    }
  
    /// <summary>
    /// Encoded as a plain varint like the other int fields, so a negative value costs ten bytes.
    /// </summary>
    private int? _maxPoints = default(int?);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"maxPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxPoints
    {
      get { return _maxPoints ?? default(int); }
      set { _maxPoints = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxPointsSpecified
    {
      get { return _maxPoints != null; }
      set { if (value == (_maxPoints == null)) _maxPoints = value ? this.maxPoints : (int?)null; }
    }
    private bool ShouldSerializemaxPoints() { return maxPointsSpecified; }
    private void ResetmaxPoints() { maxPointsSpecified = false; }
  
    private float? _maxWeight = default(float?);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"maxWeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float maxWeight
    {
      get { return _maxWeight ?? default(float); }
      set { _maxWeight = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxWeightSpecified
    {
      get { return _maxWeight != null; }
      set { if (value == (_maxWeight == null)) _maxWeight = value ? this.maxWeight : (float?)null; }
    }
    private bool ShouldSerializemaxWeight() { return maxWeightSpecified; }
    private void ResetmaxWeight() { maxWeightSpecified = false; }
  
    /// <summary>
    /// The second asset bundle reference, separate from the icon entry. Either one can be null on
    /// its own.
    /// </summary>
    private AssetBundleEntryMsg _modelAssetBundleEntry = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"modelAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AssetBundleEntryMsg modelAssetBundleEntry
    {
      get { return _modelAssetBundleEntry; }
      set { _modelAssetBundleEntry = value; }
    }
  
    private string _rank = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rank
    {
      get { return _rank ?? ""; }
      set { _rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankSpecified
    {
      get { return _rank != null; }
      set { if (value == (_rank == null)) _rank = value ? this.rank : (string)null; }
    }
    private bool ShouldSerializerank() { return rankSpecified; }
    private void Resetrank() { rankSpecified = false; }
  
    /// <summary>
    /// Falls back to 0f when absent, so any arithmetic using it gives 0 for fish that lack the
    /// field unless callers check `scPerPointSpecified`.
    /// </summary>
    private float? _scPerPoint = default(float?);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"scPerPoint", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float scPerPoint
    {
      get { return _scPerPoint ?? default(float); }
      set { _scPerPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scPerPointSpecified
    {
      get { return _scPerPoint != null; }
      set { if (value == (_scPerPoint == null)) _scPerPoint = value ? this.scPerPoint : (float?)null; }
    }
    private bool ShouldSerializescPerPoint() { return scPerPointSpecified; }
    private void ResetscPerPoint() { scPerPointSpecified = false; }
  
    /// <summary>
    /// A nested `MinMaxMsg`. Null means the sizes were not supplied, and no fallback object is
    /// created.
    /// </summary>
    private MinMaxMsg _sizeOnScreen = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"sizeOnScreen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MinMaxMsg sizeOnScreen
    {
      get { return _sizeOnScreen; }
      set { _sizeOnScreen = value; }
    }
  
    /// <summary>
    /// Null when no tags were sent. Code that reads `tags` must handle null itself because the
    /// getter supplies no default.
    /// </summary>
    private FishTagsMsg _tags = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FishTagsMsg tags
    {
      get { return _tags; }
      set { _tags = value; }
    }
    /// <summary>
    /// Same lazily created extension slot as the other contracts, held per instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs an optional amount and rarity rank with a list of probabilities for additional cards.
  /// The list is repeated field 1, and amount and rank are optional fields 2 and 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuaranteedRankMsg")]
  public class GuaranteedRankMsg : global::ProtoBuf.IExtensible
  {
    public GuaranteedRankMsg() {}
    
    /// <summary>
    /// Each float is stored in four fixed bytes. Because no packing is declared, every element is
    /// written with its own field tag, so three probabilities produce three tagged entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _additionalCardsProbabilities = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(1, Name=@"additionalCardsProbabilities", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> additionalCardsProbabilities
    {
      get { return _additionalCardsProbabilities; }
    }
  
    /// <summary>
    /// An unset amount reads as 0 and is omitted on write because `ShouldSerializeamount` returns
    /// false.
    /// </summary>
    private int? _amount = default(int?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount ?? default(int); }
      set { _amount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool amountSpecified
    {
      get { return _amount != null; }
      set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; }
    }
    private bool ShouldSerializeamount() { return amountSpecified; }
    private void Resetamount() { amountSpecified = false; }
  
    private RarityEnumProto? _rank = default(RarityEnumProto?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RarityEnumProto rank
    {
      // When absent, `rank` reads as `RarityEnumProto.COMMON`, so a message without this field
      // behaves as common rarity to callers that do not check `rankSpecified`.
      get { return _rank ?? RarityEnumProto.COMMON; }
      set { _rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankSpecified
    {
      get { return _rank != null; }
      // Setting the flag to true on an unset rank stores `COMMON` explicitly, and clearing it
      // returns the field to null.
      set { if (value == (_rank == null)) _rank = value ? this.rank : (RarityEnumProto?)null; }
    }
    private bool ShouldSerializerank() { return rankSpecified; }
    private void Resetrank() { rankSpecified = false; }
  
    /// <summary>
    /// Keeps unknown fields read into this message, so that data from other field numbers is not
    /// lost when the object is written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
}
