/*
 * Four protobuf-net message contracts, each an optional-field record read and written by the
 * serializer through the attributes on its members. Every scalar, string or enum field keeps its
 * value in a nullable backing field, where null means the field is absent from the wire. A public
 * property returns a fallback value when the field is absent, a companion Specified flag reports
 * or toggles presence, and the ShouldSerialize/Reset pair lets the serializer skip or clear an
 * absent field. Nested messages are plain references where null means absent, and repeated fields
 * are read-only lists that are created once. Fields whose tags these classes do not declare are
 * kept in a per-instance extension object.
 */
namespace Assets.Code.Model.Proto.Content
{
  /// <summary>
  /// The tags 1 to 11 are the wire identity of each member. Renaming a property keeps old payloads
  /// readable, but renumbering a tag does not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FisheryEventMsg")]
  public class FisheryEventMsg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Gives the serializer a public parameterless constructor for creating instances while
    /// deserializing. All backing fields start null, so a fresh instance has every optional field
    /// absent.
    /// </summary>
    public FisheryEventMsg() {}
    
    /// <summary>
    /// Null means activeTime was never set or was absent from the payload. This differs from an
    /// explicit 0, which is stored and serialized.
    /// </summary>
    private int? _activeTime;
    /// <summary>
    /// TwosComplement writes the int as a plain varint, so small non-negative values are short, but
    /// any negative value takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activeTime
    {
      // An absent field reads as 0, the same as an explicit 0. Check activeTimeSpecified to tell
      // the two apart. Copying this property into another message always marks the field present
      // there, even when it is absent here.
      get { return _activeTime ?? default(int); }
      set { _activeTime = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this presence flag out of XML serialization and property
    /// grids. It only mirrors whether the backing field is null.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activeTimeSpecified
    {
      get { return _activeTime != null; }
      set 
      {
        // The guard is true only when the request changes state. For example, setting true while
        // absent stores the current fallback (0), so 0 is then serialized. Setting false while
        // present nulls the field. Setting true on an already present field keeps its value, and
        // setting false on an absent one does nothing.
        if (value == (_activeTime == null))
          _activeTime = value ? this.activeTime : (int?)null;
      }
    }
    /// <summary>
    /// Named by the ShouldSerialize convention, so the serializer writes tag 1 only when a value is
    /// stored.
    /// </summary>
    private bool ShouldSerializeactiveTime() { return activeTimeSpecified; }
    /// <summary>
    /// Clears the field back to absent through the Specified setter, following the Reset naming
    /// convention.
    /// </summary>
    private void ResetactiveTime() { activeTimeSpecified = false; }
    
    /// <summary>
    /// Null and "" are different states here. An explicit empty string is present and is written as
    /// a zero-length string, while null omits tag 2.
    /// </summary>
    private string _basketId;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"basketId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string basketId
    {
      // An absent basketId reads as "", so the property alone cannot distinguish absent from
      // empty. Use basketIdSpecified for that.
      get { return _basketId ?? ""; }
      set { _basketId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool basketIdSpecified
    {
      get { return _basketId != null; }
      set 
      {
        // Setting basketIdSpecified to true on an absent field stores "", the getter's fallback,
        // which makes an empty string go onto the wire.
        if (value == (_basketId == null))
          _basketId = value ? this.basketId : null;
      }
    }
    private bool ShouldSerializebasketId() { return basketIdSpecified; }
    private void ResetbasketId() { basketIdSpecified = false; }
    
    private string _fisheryId;
    /// <summary>
    /// Optional string under tag 3, following the same null-means-absent, empty-string-fallback
    /// pattern as basketId.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"fisheryId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string fisheryId
    {
      get { return _fisheryId ?? ""; }
      set { _fisheryId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fisheryIdSpecified
    {
      get { return _fisheryId != null; }
      set 
      {
        if (value == (_fisheryId == null))
          _fisheryId = value ? this.fisheryId : null;
      }
    }
    private bool ShouldSerializefisheryId() { return fisheryIdSpecified; }
    private void ResetfisheryId() { fisheryIdSpecified = false; }
    
    /// <summary>
    /// Optional string under tag 4. Assigning null through the id setter has the same effect as
    /// clearing idSpecified.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
          _id = value ? this.id : null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    
    /// <summary>
    /// Optional int under tag 5, varint-encoded like activeTime. Absence reads as 0.
    /// </summary>
    private int? _levelDifficulty;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"levelDifficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int levelDifficulty
    {
      get { return _levelDifficulty ?? default(int); }
      set { _levelDifficulty = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelDifficultySpecified
    {
      get { return _levelDifficulty != null; }
      set 
      {
        if (value == (_levelDifficulty == null))
          _levelDifficulty = value ? this.levelDifficulty : (int?)null;
      }
    }
    private bool ShouldSerializelevelDifficulty() { return levelDifficultySpecified; }
    private void ResetlevelDifficulty() { levelDifficultySpecified = false; }
    
    /// <summary>
    /// showPriority (tag 6) and showTime (tag 7) repeat the activeTime pattern. Each Specified flag
    /// tracks only its own backing field.
    /// </summary>
    private int? _showPriority;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"showPriority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showPriority
    {
      get { return _showPriority ?? default(int); }
      set { _showPriority = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showPrioritySpecified
    {
      get { return _showPriority != null; }
      set 
      {
        if (value == (_showPriority == null))
          _showPriority = value ? this.showPriority : (int?)null;
      }
    }
    private bool ShouldSerializeshowPriority() { return showPrioritySpecified; }
    private void ResetshowPriority() { showPrioritySpecified = false; }
    
    private int? _showTime;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showTime
    {
      get { return _showTime ?? default(int); }
      set { _showTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showTimeSpecified
    {
      get { return _showTime != null; }
      set 
      {
        if (value == (_showTime == null))
          _showTime = value ? this.showTime : (int?)null;
      }
    }
    private bool ShouldSerializeshowTime() { return showTimeSpecified; }
    private void ResetshowTime() { showTimeSpecified = false; }
    
    /// <summary>
    /// Optional string under tag 8. Absence reads as "".
    /// </summary>
    private string _titleId;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string titleId
    {
      get { return _titleId ?? ""; }
      set { _titleId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleIdSpecified
    {
      get { return _titleId != null; }
      set 
      {
        if (value == (_titleId == null))
          _titleId = value ? this.titleId : null;
      }
    }
    private bool ShouldSerializetitleId() { return titleIdSpecified; }
    private void ResettitleId() { titleIdSpecified = false; }
    
    /// <summary>
    /// A nested message under tag 9 has no Specified companion. The reference itself carries
    /// presence: null omits the field, and any non-null instance, even an empty one, is written.
    /// DefaultValue(null) marks null as the default.
    /// </summary>
    private EventBasketRefMsg _zbasketRef;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"zbasketRef", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EventBasketRefMsg zbasketRef
    {
      get { return _zbasketRef; }
      set { _zbasketRef = value; }
    }
    /// <summary>
    /// Optional int under tag 10, with the same varint encoding and 0 fallback as the other int
    /// fields.
    /// </summary>
    private int? _zbucketGenerationBuffer;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"zbucketGenerationBuffer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int zbucketGenerationBuffer
    {
      get { return _zbucketGenerationBuffer ?? default(int); }
      set { _zbucketGenerationBuffer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool zbucketGenerationBufferSpecified
    {
      get { return _zbucketGenerationBuffer != null; }
      set 
      {
        if (value == (_zbucketGenerationBuffer == null))
          _zbucketGenerationBuffer = value ? this.zbucketGenerationBuffer : (int?)null;
      }
    }
    private bool ShouldSerializezbucketGenerationBuffer() { return zbucketGenerationBufferSpecified; }
    private void ResetzbucketGenerationBuffer() { zbucketGenerationBufferSpecified = false; }
    
    /// <summary>
    /// A nested message under tag 11. Null means absent, as with zbasketRef.
    /// </summary>
    private ShortEventPaymentFilterRefMsg _zpaymentFilter;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"zpaymentFilter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ShortEventPaymentFilterRefMsg zpaymentFilter
    {
      get { return _zpaymentFilter; }
      set { _zpaymentFilter = value; }
    }
    /// <summary>
    /// Holds fields read from the wire under tags this class does not declare, so they are written
    /// back out instead of being lost. It stays null until something asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation that delegates to protobuf-net's helper. With
    /// createIfMissing true, the helper allocates the extension object on first use, and with false
    /// it can return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two optional fields, tags 1 and 2, plus the same extension-object passthrough as the other
  /// messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipMockedPerkGearEffectMsg")]
  public class TutorialChampionshipMockedPerkGearEffectMsg : global::ProtoBuf.IExtensible
  {
    public TutorialChampionshipMockedPerkGearEffectMsg() {}
    
    /// <summary>
    /// Nullable enum backing field, where null means the effect type was not sent.
    /// </summary>
    private ExtendedGearPerkEffectTypeEnumProto? _effectType;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"effectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ExtendedGearPerkEffectTypeEnumProto effectType
    {
      // An absent effectType reads as GPE_FISH_PROBABILITY rather than the enum's zero value, so
      // code that branches on this property treats a missing type as that member.
      get { return _effectType ?? ExtendedGearPerkEffectTypeEnumProto.GPE_FISH_PROBABILITY; }
      set { _effectType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool effectTypeSpecified
    {
      get { return _effectType != null; }
      set 
      {
        // Setting effectTypeSpecified to true on an absent field stores GPE_FISH_PROBABILITY, the
        // getter's fallback, so that member is then serialized explicitly.
        if (value == (_effectType == null))
          _effectType = value ? this.effectType : (ExtendedGearPerkEffectTypeEnumProto?)null;
      }
    }
    private bool ShouldSerializeeffectType() { return effectTypeSpecified; }
    private void ReseteffectType() { effectTypeSpecified = false; }
    
    /// <summary>
    /// The backing field and the property share the name value. Inside the accessors below, the
    /// bare word value is the setter's parameter, not the property.
    /// </summary>
    private float? _value;
    /// <summary>
    /// FixedSize stores the float as four raw bytes under tag 2, regardless of magnitude.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float value
    {
      get { return _value ?? default(float); }
      // Here value is the incoming float, so this assignment always marks the field present,
      // including for 0.
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool valueSpecified
    {
      get { return _value != null; }
      set 
      {
        // In this setter, value is the incoming bool and this.value is the float property. Turning
        // presence on stores the fallback 0, and turning it off nulls _value.
        if (value == (_value == null))
          _value = value ? this.value : (float?)null;
      }
    }
    private bool ShouldSerializevalue() { return valueSpecified; }
    private void Resetvalue() { valueSpecified = false; }
    /// <summary>
    /// Keeps unknown tags for round-tripping, as in FisheryEventMsg.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Fourteen members under tags 1 to 14. Three of them are repeated lists, and two hold nested
  /// messages whose presence is signalled by null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureMsg")]
  public class LureMsg : global::ProtoBuf.IExtensible
  {
    public LureMsg() {}
    
    /// <summary>
    /// An explicit false is present and is written to the wire, while null omits tag 1. Both read
    /// back as false through the active property.
    /// </summary>
    private bool? _active;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool active
    {
      get { return _active ?? default(bool); }
      set { _active = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activeSpecified
    {
      get { return _active != null; }
      set 
      {
        if (value == (_active == null))
          _active = value ? this.active : (bool?)null;
      }
    }
    private bool ShouldSerializeactive() { return activeSpecified; }
    private void Resetactive() { activeSpecified = false; }
    
    /// <summary>
    /// Optional string under tag 2. Absence reads as "".
    /// </summary>
    private string _activeUntilInEvent;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"activeUntilInEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string activeUntilInEvent
    {
      get { return _activeUntilInEvent ?? ""; }
      set { _activeUntilInEvent = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activeUntilInEventSpecified
    {
      get { return _activeUntilInEvent != null; }
      set 
      {
        if (value == (_activeUntilInEvent == null))
          _activeUntilInEvent = value ? this.activeUntilInEvent : null;
      }
    }
    private bool ShouldSerializeactiveUntilInEvent() { return activeUntilInEventSpecified; }
    private void ResetactiveUntilInEvent() { activeUntilInEventSpecified = false; }
    
    /// <summary>
    /// Nested message under tag 3, where null means absent. There is no Specified flag, so test the
    /// reference itself.
    /// </summary>
    private DateMsg _availableFrom;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"availableFrom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DateMsg availableFrom
    {
      get { return _availableFrom; }
      set { _availableFrom = value; }
    }
    /// <summary>
    /// Repeated field under tag 4, created once and never replaced, so the getter never returns
    /// null. An empty list writes nothing. Deserializing into an instance that already holds items
    /// appends to them, following protobuf merge semantics for repeated fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _blockedBuffs = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"blockedBuffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> blockedBuffs
    {
      // Get-only, so callers change the contents with Add, Clear and similar calls rather than
      // assigning a new list.
      get { return _blockedBuffs; }
    }
  
    /// <summary>
    /// Optional string under tag 5, following the same null-means-absent pattern.
    /// </summary>
    private string _dummy;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string dummy
    {
      get { return _dummy ?? ""; }
      set { _dummy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dummySpecified
    {
      get { return _dummy != null; }
      set 
      {
        if (value == (_dummy == null))
          _dummy = value ? this.dummy : null;
      }
    }
    private bool ShouldSerializedummy() { return dummySpecified; }
    private void Resetdummy() { dummySpecified = false; }
    
    /// <summary>
    /// Optional string under tag 6. Absence reads as "".
    /// </summary>
    private string _fishId;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"fishId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string fishId
    {
      get { return _fishId ?? ""; }
      set { _fishId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishIdSpecified
    {
      get { return _fishId != null; }
      set 
      {
        if (value == (_fishId == null))
          _fishId = value ? this.fishId : null;
      }
    }
    private bool ShouldSerializefishId() { return fishIdSpecified; }
    private void ResetfishId() { fishIdSpecified = false; }
    
    /// <summary>
    /// Optional string under tag 7. It follows the same pattern as FisheryEventMsg.id, but under a
    /// different tag number.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
          _id = value ? this.id : null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    
    /// <summary>
    /// Optional bool under tag 8. An explicit false is present and is distinct from absent.
    /// </summary>
    private bool? _isConsumable;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"isConsumable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isConsumable
    {
      get { return _isConsumable ?? default(bool); }
      set { _isConsumable = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isConsumableSpecified
    {
      get { return _isConsumable != null; }
      set 
      {
        if (value == (_isConsumable == null))
          _isConsumable = value ? this.isConsumable : (bool?)null;
      }
    }
    private bool ShouldSerializeisConsumable() { return isConsumableSpecified; }
    private void ResetisConsumable() { isConsumableSpecified = false; }
    
    /// <summary>
    /// Optional bool under tag 9, with the same three states as isConsumable: absent, false or
    /// true.
    /// </summary>
    private bool? _isTimeLimited;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"isTimeLimited", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isTimeLimited
    {
      get { return _isTimeLimited ?? default(bool); }
      set { _isTimeLimited = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isTimeLimitedSpecified
    {
      get { return _isTimeLimited != null; }
      set 
      {
        if (value == (_isTimeLimited == null))
          _isTimeLimited = value ? this.isTimeLimited : (bool?)null;
      }
    }
    private bool ShouldSerializeisTimeLimited() { return isTimeLimitedSpecified; }
    private void ResetisTimeLimited() { isTimeLimitedSpecified = false; }
    
    /// <summary>
    /// Repeated strings under tag 10. It is read-only and pre-created like blockedBuffs, with the
    /// same append-on-deserialize behaviour.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _listOfUpgrades = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(10, Name=@"listOfUpgrades", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> listOfUpgrades
    {
      get { return _listOfUpgrades; }
    }

    /// <summary>
    /// Repeated nested messages under tag 11. The list object itself is never null and is never
    /// replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LockMsg> _locks = new global::System.Collections.Generic.List<LockMsg>();
    [global::ProtoBuf.ProtoMemberAttribute(11, Name=@"locks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LockMsg> locks
    {
      get { return _locks; }
    }

    /// <summary>
    /// In this message, rank is a free string under tag 12, unlike the enum-typed rank in
    /// ExpectedCardAmountMsg.
    /// </summary>
    private string _rank;
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set 
      {
        if (value == (_rank == null))
          _rank = value ? this.rank : null;
      }
    }
    private bool ShouldSerializerank() { return rankSpecified; }
    private void Resetrank() { rankSpecified = false; }
    
    /// <summary>
    /// Nested message under tag 13, where null means absent.
    /// </summary>
    private SinglePriceModelMsg _sellPrice;
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"sellPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SinglePriceModelMsg sellPrice
    {
      get { return _sellPrice; }
      set { _sellPrice = value; }
    }
    /// <summary>
    /// Optional string under tag 14. Absence reads as "".
    /// </summary>
    private string _translationId;
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
          _translationId = value ? this.translationId : null;
      }
    }
    private bool ShouldSerializetranslationId() { return translationIdSpecified; }
    private void ResettranslationId() { translationIdSpecified = false; }
    /// <summary>
    /// Keeps undeclared tags for round-tripping, as in the other messages.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two optional fields, an int under tag 1 and an enum under tag 2, plus the extension-object
  /// passthrough.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExpectedCardAmountMsg")]
  public class ExpectedCardAmountMsg : global::ProtoBuf.IExtensible
  {
    public ExpectedCardAmountMsg() {}
    
    /// <summary>
    /// Optional int, varint-encoded. Absence reads as 0, so check amountSpecified to tell a sent 0
    /// from a missing amount.
    /// </summary>
    private int? _amount;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set 
      {
        if (value == (_amount == null))
          _amount = value ? this.amount : (int?)null;
      }
    }
    private bool ShouldSerializeamount() { return amountSpecified; }
    private void Resetamount() { amountSpecified = false; }
    
    /// <summary>
    /// Nullable enum backing field. An absent rank reads as RarityEnumProto.COMMON.
    /// </summary>
    private RarityEnumProto? _rank;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RarityEnumProto rank
    {
      get { return _rank ?? RarityEnumProto.COMMON; }
      set { _rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankSpecified
    {
      get { return _rank != null; }
      set 
      {
        // Turning rankSpecified on for an absent field stores COMMON, which is then written
        // explicitly. Turning it off nulls the field.
        if (value == (_rank == null))
          _rank = value ? this.rank : (RarityEnumProto?)null;
      }
    }
    private bool ShouldSerializerank() { return rankSpecified; }
    private void Resetrank() { rankSpecified = false; }
    /// <summary>
    /// Keeps undeclared tags, so unknown fields survive a read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
