/*
 * Maps two Protocol Buffers messages with protobuf-net, one with ten fields and one with five.
 * Scalar and string fields keep nullable backing values with Specified flags, which the private
 * ShouldSerialize hooks consult to decide what is written. Repeated fields are readonly lists
 * filled in place, and unmapped incoming fields are held in a per-instance extension object.
 * TutorialDuelStartMsg also holds a single nested TutorialEnemyDataMsg by reference; it has no
 * Specified flag and is written only when non-null.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelStartMsg")]
  public partial class TutorialDuelStartMsg : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Both string lists are created with the object and never reassigned. protobuf-net appends
    /// each repeated entry it reads, so list order follows wire order, and reading into a used
    /// instance adds to what is already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _chooseFishFrom = new global::System.Collections.Generic.List<string>();
    private readonly global::System.Collections.Generic.List<string> _choosenFish = new global::System.Collections.Generic.List<string>();

    private int? _duelDuration;
    /// <summary>
    /// A plain reference with no presence flag: null means absent, and the getter returns null
    /// as-is, so callers must check it before use.
    /// </summary>
    private TutorialEnemyDataMsg _enemyData;
    private readonly global::System.Collections.Generic.List<TutorialEnemyFishMsg> _enemyFishCatch = new global::System.Collections.Generic.List<TutorialEnemyFishMsg>();

    /// <summary>
    /// The float fields here use FixedSize, so each set value takes four bytes on the wire whatever
    /// its magnitude.
    /// </summary>
    private float? _fishingSpeed;
    private string _id;
    private float? _maxBotMod;
    private float? _minBotMod;
    private bool? _useBot;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"chooseFishFrom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> chooseFishFrom
    {
      get { return _chooseFishFrom; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"choosenFish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> choosenFish
    {
      get { return _choosenFish; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"duelDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int duelDuration
    {
      // An absent duelDuration reads as 0; duelDurationSpecified separates that from an explicit
      // 0.
      get { return _duelDuration ?? default(int); }
      set { _duelDuration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool duelDurationSpecified {
      get { return _duelDuration != null; }
      set {
        // Acts only when presence changes. True on an unset value stores 0, so a 0 is written;
        // false on a set value discards it.
        if (value == (_duelDuration == null))
          _duelDuration = value ? this.duelDuration : (int?)null;
      }
    }
    private bool ShouldSerializeduelDuration() { return duelDurationSpecified; }
    private void ResetduelDuration() { duelDurationSpecified = false; }

    /// <summary>
    /// DefaultValue(null) marks null as the default for component-model tools. protobuf-net writes
    /// this nested message only when the field holds an object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enemyData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TutorialEnemyDataMsg enemyData
    {
      get { return _enemyData; }
      set { _enemyData = value; }
    }

    /// <summary>
    /// Repeated nested messages, each written as its own length-delimited entry. An empty list
    /// writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"enemyFishCatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TutorialEnemyFishMsg> enemyFishCatch
    {
      get { return _enemyFishCatch; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fishingSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float fishingSpeed
    {
      get { return _fishingSpeed ?? default(float); }
      set { _fishingSpeed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishingSpeedSpecified
    {
      get { return _fishingSpeed != null; }
      // With fishingSpeed unset, fishingSpeedSpecified = true stores 0f. Setting it true again
      // after fishingSpeed = 1.5f leaves 1.5f in place.
      set { if (value == (_fishingSpeed == null)) _fishingSpeed = value ? this.fishingSpeed : (float?)null; }
    }
    private bool ShouldSerializefishingSpeed() { return fishingSpeedSpecified; }
    private void ResetfishingSpeed() { fishingSpeedSpecified = false; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified {
      get { return _id != null; }
      set {
        if (value == (_id == null))
          _id = value ? this.id : (string)null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// maxBotMod and minBotMod are separate optional floats. Both unset read as 0f and 0f,
    /// identical to both set to 0f; only their Specified flags separate those cases.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maxBotMod", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float maxBotMod
    {
      get { return _maxBotMod ?? default(float); }
      set { _maxBotMod = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxBotModSpecified
    {
      get { return _maxBotMod != null; }
      set { if (value == (_maxBotMod == null)) _maxBotMod = value ? this.maxBotMod : (float?)null; }
    }
    private bool ShouldSerializemaxBotMod() { return maxBotModSpecified; }
    private void ResetmaxBotMod() { maxBotModSpecified = false; }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"minBotMod", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float minBotMod
    {
      get { return _minBotMod ?? default(float); }
      set { _minBotMod = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minBotModSpecified
    {
    get { return _minBotMod != null; }
      // Setting minBotModSpecified = false after minBotMod = 0.8f drops the value, so it reads as
      // 0f and is not written.
      set { if (value == (_minBotMod == null)) _minBotMod = value ? this.minBotMod : (float?)null; }
    }
    private bool ShouldSerializeminBotMod() { return minBotModSpecified; }
    private void ResetminBotMod() { minBotModSpecified = false; }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"useBot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool useBot
    {
      // Absent reads as false, the same as an explicit false; useBotSpecified separates the two.
      get { return _useBot ?? default(bool); }
      set { _useBot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool useBotSpecified
    {
    get { return _useBot != null; }
      set { if (value == (_useBot == null)) _useBot = value ? this.useBot : (bool?)null; }
    }
    private bool ShouldSerializeuseBot() { return useBotSpecified; }
    private void ResetuseBot() { useBotSpecified = false; }
    #region Implementation of IExtensible
    /// <summary>
    /// Returns the unknown-field store for this duel-start instance, allocating it only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelEndMsg")]
  public partial class TutorialDuelEndMsg : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null until set or read from the wire. The getter maps null to "", so an absent booster and
    /// an empty one look alike.
    /// </summary>
    private string _duelBooster;
    /// <summary>
    /// A list of PackElementMsg entries that is never null. Deserialization appends to it, so an
    /// instance that is read into again must be cleared first, or entries accumulate.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PackElementMsg> _duelCurrency = new global::System.Collections.Generic.List<PackElementMsg>();

    private string _id;
    private string _opponentExtendedGearId;
    /// <summary>
    /// Written as repeated field 5, one string per entry. An empty list produces no output and
    /// cannot be told apart from an absent field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _tutorialTranslationsIfFailed = new global::System.Collections.Generic.List<string>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"duelBooster", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string duelBooster {
      get { return _duelBooster ?? ""; }
      set { _duelBooster = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool duelBoosterSpecified {
      get { return _duelBooster != null; }
      set {
        // True on an unset duelBooster stores "" and makes it present; false on a set one returns
        // it to null.
        if (value == (_duelBooster == null))
          _duelBooster = value ? this.duelBooster : (string)null;
      }
    }
    private bool ShouldSerializeduelBooster() { return duelBoosterSpecified; }
    private void ResetduelBooster() { duelBoosterSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, Name=@"duelCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PackElementMsg> duelCurrency
    {
      get { return _duelCurrency; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified {
      get { return _id != null; }
      set {
        if (value == (_id == null))
          _id = value ? this.id : (string)null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"opponentExtendedGearId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string opponentExtendedGearId {
      // Stores the string as given, with no format or length check here; only null is treated as
      // absent.
      get { return _opponentExtendedGearId ?? ""; }
      set { _opponentExtendedGearId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool opponentExtendedGearIdSpecified {
      get { return _opponentExtendedGearId != null; }
      set {
        if (value == (_opponentExtendedGearId == null))
          _opponentExtendedGearId = value ? this.opponentExtendedGearId : (string)null;
      }
    }
    private bool ShouldSerializeopponentExtendedGearId() { return opponentExtendedGearIdSpecified; }
    private void ResetopponentExtendedGearId() { opponentExtendedGearIdSpecified = false; }

    [global::ProtoBuf.ProtoMember(5, Name=@"tutorialTranslationsIfFailed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> tutorialTranslationsIfFailed
    {
      get { return _tutorialTranslationsIfFailed; }
    }
    #region Implementation of IExtensible
    /// <summary>
    /// Same lazy unknown-field store as the other messages, kept separately for each
    /// TutorialDuelEndMsg instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
