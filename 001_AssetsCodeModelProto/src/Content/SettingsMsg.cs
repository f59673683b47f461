/*
 * Holds one settings record as a protobuf-net contract, with each member tied to a fixed field
 * number from 1 to 125. Scalar values sit in nullable backing fields, so the object can tell
 * "never set" apart from "set to zero, false or empty". The public property hides that difference
 * and returns the type's default when the value is absent. Each scalar has a companion
 * ...Specified flag and private ShouldSerialize... and Reset... methods, which are matched by name
 * so serializers and component-model tools can skip or clear absent values. Nested messages use
 * null for absence, repeated values live in read-only lists created with the instance, and
 * unrecognized fields are kept in an extension object so a read-then-write round trip does not
 * drop them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Assets.Code.Model.Proto.Content {

  /// <summary>
  /// Runtime binary serialization works on fields rather than properties, so with this attribute
  /// the nullable backing fields themselves are what get stored, and presence survives that path as
  /// well. This is separate from the protobuf mapping declared by the attributes below.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SettingsMsg")]
  public class SettingsMsg : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net needs a parameterless constructor to create the instance before filling it
    /// field by field. The list fields are built by their initializers before this body runs, so a
    /// new instance already has every repeated member empty and non-null, and every scalar absent.
    /// </summary>
    public SettingsMsg() {
    }

    /// <summary>
    /// Nested message under field 1, wire type 2, so its key byte is 0x0A (1 &lt;&lt; 3 | 2).
    /// Unlike the scalars there is no nullable wrapper and no Specified flag: null means absent,
    /// and the getter returns null in that case, so callers must null-check before using it.
    /// DefaultValue(null) tells component-model tooling that null is the resting state.
    /// </summary>
    private AssetBundleEntryMsg _allFisheryIcon;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"allFisheryIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AssetBundleEntryMsg allFisheryIcon {
      // Returns the stored reference as is. There is no fallback empty instance, unlike the string
      // and number getters further down.
      get { return _allFisheryIcon; }
      set { _allFisheryIcon = value; }
    }

    /// <summary>
    /// Field 2 is a length-delimited string with key byte 0x12. The backing field stays null until
    /// something assigns it, which is how absence is recorded. Setting an empty string makes the
    /// field present and it is written as 0x12 0x00, two bytes. Assigning null through the setter
    /// makes it absent again, so null and "" behave differently on the wire even though both read
    /// back as "" through the getter.
    /// </summary>
    private string _allFisheryText;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"allFisheryText", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string allFisheryText {
      // Absent reads as "" rather than null, so string callers never see null here; to learn
      // whether the sender actually included the field, read allFisheryTextSpecified instead.
      get { return _allFisheryText ?? ""; }
      set { _allFisheryText = value; }
    }
    /// <summary>
    /// XmlIgnore keeps the flag itself from being written as an XML member, and Browsable(false)
    /// hides it from property grids; the same pair sits on every ...Specified property in this
    /// class.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool allFisheryTextSpecified {
      // Presence is nothing more than a non-null backing field, so no separate boolean is stored
      // anywhere.
      get { return _allFisheryText != null; }
      // The assignment runs only when the requested state differs from the current one. Trace:
      // absent and set to true gives true == true, so the field becomes the getter's result "",
      // now present but empty. Present and set to false gives false == false, so the field becomes
      // null. Setting true while already present, or false while already absent, fails the test
      // and leaves the value untouched, so the flag can be set repeatedly without wiping data.
      set { if (value == (_allFisheryText == null)) _allFisheryText = value ? allFisheryText : null; }
    }
    /// <summary>
    /// protobuf-net looks for a method named ShouldSerialize followed by the member name and
    /// consults it before writing; returning false omits the field. The match is by name only, so
    /// renaming the property without this method (or the reverse) silently breaks the pairing.
    /// </summary>
    private bool ShouldSerializeallFisheryText() { return allFisheryTextSpecified; }
    /// <summary>
    /// Component-model tooling calls Reset plus the member name to restore the default; here that
    /// means clearing presence, after which the getter falls back to "".
    /// </summary>
    private void ResetallFisheryText() { allFisheryTextSpecified = false; }

    /// <summary>
    /// Field 3 is an int written as a plain varint (TwosComplement), key byte 0x18. Worked values:
    /// 5 is written 0x18 0x05; 300 is 0x18 0xAC 0x02 because 300 needs two 7-bit groups. A negative
    /// value is sign-extended to 64 bits and always takes ten bytes after the key, so -1 costs
    /// eleven bytes in total.
    /// </summary>
    private int? _allowedNameChanges;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"allowedNameChanges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int allowedNameChanges {
      // Absent reads as 0, so a caller that sees 0 cannot tell "sent as 0" from "not sent" without
      // checking allowedNameChangesSpecified.
      get { return _allowedNameChanges ?? 0; }
      // Any assignment marks the field present, even of 0: after allowedNameChanges = 0 the
      // Specified flag reads true and field 3 is written as 0x18 0x00.
      set { _allowedNameChanges = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool allowedNameChangesSpecified {
      get { return _allowedNameChanges != null; }
      // Same transition-only rule as the string flag. Turning the flag on while absent stores the
      // getter's 0, and the (int?)null cast gives both branches of the conditional a common type.
      // Every int ...Specified setter in this class follows this exact form.
      set { if (value == (_allowedNameChanges == null)) _allowedNameChanges = value ? allowedNameChanges : (int?)null; }
    }
    private bool ShouldSerializeallowedNameChanges() { return allowedNameChangesSpecified; }
    private void ResetallowedNameChanges() { allowedNameChangesSpecified = false; }

    /// <summary>
    /// Field 4, varint, key byte 0x20. The name speaks of seconds, but the value is a plain int
    /// with no unit or range check; 0 and negative values are stored and written like any other.
    /// </summary>
    private int? _appInactivityTimeoutSeconds;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"appInactivityTimeoutSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int appInactivityTimeoutSeconds {
      get { return _appInactivityTimeoutSeconds ?? 0; }
      set { _appInactivityTimeoutSeconds = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool appInactivityTimeoutSecondsSpecified {
      get { return _appInactivityTimeoutSeconds != null; }
      // Turning this flag on while absent stores 0; turning it off discards whatever number was
      // held, so a later read returns 0 with the flag false.
      set { if (value == (_appInactivityTimeoutSeconds == null)) _appInactivityTimeoutSeconds = value ? appInactivityTimeoutSeconds : (int?)null; }
    }
    private bool ShouldSerializeappInactivityTimeoutSeconds() { return appInactivityTimeoutSecondsSpecified; }
    private void ResetappInactivityTimeoutSeconds() { appInactivityTimeoutSecondsSpecified = false; }

    /// <summary>
    /// Field 5 is a float with DataFormat.FixedSize, which uses wire type 5: key byte 0x2D followed
    /// by four little-endian IEEE-754 bytes. The size never depends on the value; 0.5f is written
    /// 0x2D 0x00 0x00 0x00 0x3F, five bytes, and 0f costs the same five bytes when present.
    /// </summary>
    private float? _baseFishMaxWeightPart;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"baseFishMaxWeightPart", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float baseFishMaxWeightPart {
      // Absent reads as 0f. No range or finiteness check is made, so whatever float was assigned
      // is returned and written unchanged.
      get { return _baseFishMaxWeightPart ?? 0f; }
      set { _baseFishMaxWeightPart = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool baseFishMaxWeightPartSpecified {
      get { return _baseFishMaxWeightPart != null; }
      // Float flavour of the presence setter: switching on while absent stores 0f, and the
      // (float?)null cast supplies the common type for the conditional.
      set { if (value == (_baseFishMaxWeightPart == null)) _baseFishMaxWeightPart = value ? baseFishMaxWeightPart : (float?)null; }
    }
    private bool ShouldSerializebaseFishMaxWeightPart() { return baseFishMaxWeightPartSpecified; }
    private void ResetbaseFishMaxWeightPart() { baseFishMaxWeightPartSpecified = false; }

    /// <summary>
    /// Field 6, fixed 32-bit float, key byte 0x35. Example: 1.0f has the bit pattern 0x3F800000 and
    /// is written 0x35 0x00 0x00 0x80 0x3F.
    /// </summary>
    private float? _baseFishPoints;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"baseFishPoints", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float baseFishPoints {
      get { return _baseFishPoints ?? 0f; }
      set { _baseFishPoints = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool baseFishPointsSpecified {
      get { return _baseFishPoints != null; }
      set { if (value == (_baseFishPoints == null)) _baseFishPoints = value ? baseFishPoints : (float?)null; }
    }
    private bool ShouldSerializebaseFishPoints() { return baseFishPointsSpecified; }
    private void ResetbaseFishPoints() { baseFishPointsSpecified = false; }

    /// <summary>
    /// Field 7, varint int, key byte 0x38. Absent and 0 both read as 0 through the property.
    /// </summary>
    private int? _basePeak;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"basePeak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int basePeak {
      get { return _basePeak ?? 0; }
      set { _basePeak = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool basePeakSpecified {
      get { return _basePeak != null; }
      set { if (value == (_basePeak == null)) _basePeak = value ? basePeak : (int?)null; }
    }
    private bool ShouldSerializebasePeak() { return basePeakSpecified; }
    private void ResetbasePeak() { basePeakSpecified = false; }

    /// <summary>
    /// Field 8, varint int, key byte 0x40. Stored independently of the other rank-size fields;
    /// nothing in this class compares or limits them against each other.
    /// </summary>
    private int? _biggestFishCountryRankSize;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"biggestFishCountryRankSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int biggestFishCountryRankSize {
      get { return _biggestFishCountryRankSize ?? 0; }
      set { _biggestFishCountryRankSize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool biggestFishCountryRankSizeSpecified {
      get { return _biggestFishCountryRankSize != null; }
      set { if (value == (_biggestFishCountryRankSize == null)) _biggestFishCountryRankSize = value ? biggestFishCountryRankSize : (int?)null; }
    }
    private bool ShouldSerializebiggestFishCountryRankSize() { return biggestFishCountryRankSizeSpecified; }
    private void ResetbiggestFishCountryRankSize() { biggestFishCountryRankSizeSpecified = false; }

    /// <summary>
    /// Field 9, varint int, key byte 0x48. Like every int here, a value of 127 or below takes one
    /// byte after the key, and 128 up to 16383 takes two.
    /// </summary>
    private int? _biggestFishRankSize;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"biggestFishRankSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int biggestFishRankSize {
      get { return _biggestFishRankSize ?? 0; }
      set { _biggestFishRankSize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool biggestFishRankSizeSpecified {
      get { return _biggestFishRankSize != null; }
      set { if (value == (_biggestFishRankSize == null)) _biggestFishRankSize = value ? biggestFishRankSize : (int?)null; }
    }
    private bool ShouldSerializebiggestFishRankSize() { return biggestFishRankSizeSpecified; }
    private void ResetbiggestFishRankSize() { biggestFishRankSizeSpecified = false; }

    /// <summary>
    /// Field 10 is a bool written as a varint 0 or 1 (DataFormat.Default for bool), key byte 0x50,
    /// so true is 0x50 0x01. The nullable backing field gives three states, absent, false and true,
    /// but the getter folds absent into false.
    /// </summary>
    private bool? _blockFreeRewardInTutorial;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"blockFreeRewardInTutorial", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool blockFreeRewardInTutorial {
      // Reading false does not mean the sender sent false; blockFreeRewardInTutorialSpecified is
      // the only way to tell an explicit false from absence.
      get { return _blockFreeRewardInTutorial ?? false; }
      set { _blockFreeRewardInTutorial = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool blockFreeRewardInTutorialSpecified {
      get { return _blockFreeRewardInTutorial != null; }
      // Switching the flag on while absent stores false, so the field becomes present and is
      // written as 0x50 0x00 until a real value is assigned.
      set { if (value == (_blockFreeRewardInTutorial == null)) _blockFreeRewardInTutorial = value ? blockFreeRewardInTutorial : (bool?)null; }
    }
    private bool ShouldSerializeblockFreeRewardInTutorial() { return blockFreeRewardInTutorialSpecified; }
    private void ResetblockFreeRewardInTutorial() { blockFreeRewardInTutorialSpecified = false; }

    /// <summary>
    /// Field 11 is repeated: the list is created once, is readonly and has no setter, so the
    /// property is never null. Each element is written as its own length-delimited entry keyed
    /// 0x5A, an empty list writes nothing, and order and duplicates are kept. Because there is no
    /// setter, reading data adds to this same list; deserializing into an instance that already
    /// holds items appends after them rather than replacing them.
    /// </summary>
    private readonly scg::List<ReelTypeSpeedMsg> _buttonReelTypeSpeeds = new scg::List<ReelTypeSpeedMsg>();
    [global::ProtoBuf.ProtoMember(11, Name = @"buttonReelTypeSpeeds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<ReelTypeSpeedMsg> buttonReelTypeSpeeds {
      // Callers change the contents directly through this same instance; to empty it, call Clear,
      // since the reference itself cannot be replaced.
      get { return _buttonReelTypeSpeeds; }
    }

    /// <summary>
    /// Field 12, varint int, key byte 0x60.
    /// </summary>
    private int? _cardAlbumTooltipMaxLevel;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"cardAlbumTooltipMaxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cardAlbumTooltipMaxLevel {
      get { return _cardAlbumTooltipMaxLevel ?? 0; }
      set { _cardAlbumTooltipMaxLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cardAlbumTooltipMaxLevelSpecified {
      get { return _cardAlbumTooltipMaxLevel != null; }
      // As with every int flag, switching on while absent stores 0, and switching off drops the
      // stored level.
      set { if (value == (_cardAlbumTooltipMaxLevel == null)) _cardAlbumTooltipMaxLevel = value ? cardAlbumTooltipMaxLevel : (int?)null; }
    }
    private bool ShouldSerializecardAlbumTooltipMaxLevel() { return cardAlbumTooltipMaxLevelSpecified; }
    private void ResetcardAlbumTooltipMaxLevel() { cardAlbumTooltipMaxLevelSpecified = false; }

    /// <summary>
    /// Field 13, varint int, key byte 0x68. The name is used as it stands; the code only stores and
    /// returns an int.
    /// </summary>
    private int? _caughtFishCapScReward;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"caughtFishCapScReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int caughtFishCapScReward {
      get { return _caughtFishCapScReward ?? 0; }
      set { _caughtFishCapScReward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool caughtFishCapScRewardSpecified {
      get { return _caughtFishCapScReward != null; }
      set { if (value == (_caughtFishCapScReward == null)) _caughtFishCapScReward = value ? caughtFishCapScReward : (int?)null; }
    }
    private bool ShouldSerializecaughtFishCapScReward() { return caughtFishCapScRewardSpecified; }
    private void ResetcaughtFishCapScReward() { caughtFishCapScRewardSpecified = false; }

    /// <summary>
    /// Field 14, varint int, key byte 0x70. It is separate from field 17, which has a similar name;
    /// each has its own presence.
    /// </summary>
    private int? _challengeLiveRequestInterval;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"challengeLiveRequestInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int challengeLiveRequestInterval {
      get { return _challengeLiveRequestInterval ?? 0; }
      set { _challengeLiveRequestInterval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool challengeLiveRequestIntervalSpecified {
      get { return _challengeLiveRequestInterval != null; }
      set { if (value == (_challengeLiveRequestInterval == null)) _challengeLiveRequestInterval = value ? challengeLiveRequestInterval : (int?)null; }
    }
    private bool ShouldSerializechallengeLiveRequestInterval() { return challengeLiveRequestIntervalSpecified; }
    private void ResetchallengeLiveRequestInterval() { challengeLiveRequestIntervalSpecified = false; }

    /// <summary>
    /// Field 15, varint int, key byte 0x78. This is the last field number whose key fits in one
    /// byte; every key from field 16 on takes two.
    /// </summary>
    private int? _challengeLiveTimeoutSeconds;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"challengeLiveTimeoutSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int challengeLiveTimeoutSeconds {
      get { return _challengeLiveTimeoutSeconds ?? 0; }
      set { _challengeLiveTimeoutSeconds = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool challengeLiveTimeoutSecondsSpecified {
      get { return _challengeLiveTimeoutSeconds != null; }
      set { if (value == (_challengeLiveTimeoutSeconds == null)) _challengeLiveTimeoutSeconds = value ? challengeLiveTimeoutSeconds : (int?)null; }
    }
    private bool ShouldSerializechallengeLiveTimeoutSeconds() { return challengeLiveTimeoutSecondsSpecified; }
    private void ResetchallengeLiveTimeoutSeconds() { challengeLiveTimeoutSecondsSpecified = false; }

    /// <summary>
    /// Field 16 gives key value 128, which needs two varint bytes, 0x80 0x01. So from here to the
    /// end of the class each present scalar costs one extra byte of key compared with fields 1 to
    /// 15.
    /// </summary>
    private int? _challengeMinPositionToGetNotification;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"challengeMinPositionToGetNotification", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int challengeMinPositionToGetNotification {
      get { return _challengeMinPositionToGetNotification ?? 0; }
      set { _challengeMinPositionToGetNotification = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool challengeMinPositionToGetNotificationSpecified {
      get { return _challengeMinPositionToGetNotification != null; }
      set { if (value == (_challengeMinPositionToGetNotification == null)) _challengeMinPositionToGetNotification = value ? challengeMinPositionToGetNotification : (int?)null; }
    }
    private bool ShouldSerializechallengeMinPositionToGetNotification() { return challengeMinPositionToGetNotificationSpecified; }
    private void ResetchallengeMinPositionToGetNotification() { challengeMinPositionToGetNotificationSpecified = false; }

    /// <summary>
    /// Field 17, varint int, key value 136, written 0x88 0x01.
    /// </summary>
    private int? _challengeNormalRequestInterval;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"challengeNormalRequestInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int challengeNormalRequestInterval {
      get { return _challengeNormalRequestInterval ?? 0; }
      set { _challengeNormalRequestInterval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool challengeNormalRequestIntervalSpecified {
      get { return _challengeNormalRequestInterval != null; }
      set { if (value == (_challengeNormalRequestInterval == null)) _challengeNormalRequestInterval = value ? challengeNormalRequestInterval : (int?)null; }
    }
    private bool ShouldSerializechallengeNormalRequestInterval() { return challengeNormalRequestIntervalSpecified; }
    private void ResetchallengeNormalRequestInterval() { challengeNormalRequestIntervalSpecified = false; }

    /// <summary>
    /// Field 18, varint int, key 0x90 0x01. Absent reads as 0 through the getter.
    /// </summary>
    private int? _challengeRewardAutoClaimTime;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"challengeRewardAutoClaimTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int challengeRewardAutoClaimTime {
      get { return _challengeRewardAutoClaimTime ?? 0; }
      set { _challengeRewardAutoClaimTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool challengeRewardAutoClaimTimeSpecified {
      get { return _challengeRewardAutoClaimTime != null; }
      set { if (value == (_challengeRewardAutoClaimTime == null)) _challengeRewardAutoClaimTime = value ? challengeRewardAutoClaimTime : (int?)null; }
    }
    private bool ShouldSerializechallengeRewardAutoClaimTime() { return challengeRewardAutoClaimTimeSpecified; }
    private void ResetchallengeRewardAutoClaimTime() { challengeRewardAutoClaimTimeSpecified = false; }

    /// <summary>
    /// Field 19, varint int, key 0x98 0x01. No unit or range is enforced on the stored number.
    /// </summary>
    private int? _championshipAlmostFinishedTimeoutSeconds;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"championshipAlmostFinishedTimeoutSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int championshipAlmostFinishedTimeoutSeconds {
      get { return _championshipAlmostFinishedTimeoutSeconds ?? 0; }
      set { _championshipAlmostFinishedTimeoutSeconds = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool championshipAlmostFinishedTimeoutSecondsSpecified {
      get { return _championshipAlmostFinishedTimeoutSeconds != null; }
      set { if (value == (_championshipAlmostFinishedTimeoutSeconds == null)) _championshipAlmostFinishedTimeoutSeconds = value ? championshipAlmostFinishedTimeoutSeconds : (int?)null; }
    }
    private bool ShouldSerializechampionshipAlmostFinishedTimeoutSeconds() { return championshipAlmostFinishedTimeoutSecondsSpecified; }
    private void ResetchampionshipAlmostFinishedTimeoutSeconds() { championshipAlmostFinishedTimeoutSecondsSpecified = false; }

    /// <summary>
    /// Field 20, varint int, key 0xA0 0x01.
    /// </summary>
    private int? _championshipNotificationsCriticalTimeInSeconds;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"championshipNotificationsCriticalTimeInSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int championshipNotificationsCriticalTimeInSeconds {
      get { return _championshipNotificationsCriticalTimeInSeconds ?? 0; }
      set { _championshipNotificationsCriticalTimeInSeconds = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool championshipNotificationsCriticalTimeInSecondsSpecified {
      get { return _championshipNotificationsCriticalTimeInSeconds != null; }
      set { if (value == (_championshipNotificationsCriticalTimeInSeconds == null)) _championshipNotificationsCriticalTimeInSeconds = value ? championshipNotificationsCriticalTimeInSeconds : (int?)null; }
    }
    private bool ShouldSerializechampionshipNotificationsCriticalTimeInSeconds() { return championshipNotificationsCriticalTimeInSecondsSpecified; }
    private void ResetchampionshipNotificationsCriticalTimeInSeconds() { championshipNotificationsCriticalTimeInSecondsSpecified = false; }

    /// <summary>
    /// Field 21, varint int, key 0xA8 0x01. The name is used as it stands; only an int is stored.
    /// </summary>
    private int? _championshipNotificationsRadioSilence;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"championshipNotificationsRadioSilence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int championshipNotificationsRadioSilence {
      get { return _championshipNotificationsRadioSilence ?? 0; }
      set { _championshipNotificationsRadioSilence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool championshipNotificationsRadioSilenceSpecified {
      get { return _championshipNotificationsRadioSilence != null; }
      set { if (value == (_championshipNotificationsRadioSilence == null)) _championshipNotificationsRadioSilence = value ? championshipNotificationsRadioSilence : (int?)null; }
    }
    private bool ShouldSerializechampionshipNotificationsRadioSilence() { return championshipNotificationsRadioSilenceSpecified; }
    private void ResetchampionshipNotificationsRadioSilence() { championshipNotificationsRadioSilenceSpecified = false; }

    /// <summary>
    /// Field 22, varint int, key 0xB0 0x01.
    /// </summary>
    private int? _championshipNotificationsTopCount;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"championshipNotificationsTopCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int championshipNotificationsTopCount {
      get { return _championshipNotificationsTopCount ?? 0; }
      set { _championshipNotificationsTopCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool championshipNotificationsTopCountSpecified {
      get { return _championshipNotificationsTopCount != null; }
      set { if (value == (_championshipNotificationsTopCount == null)) _championshipNotificationsTopCount = value ? championshipNotificationsTopCount : (int?)null; }
    }
    private bool ShouldSerializechampionshipNotificationsTopCount() { return championshipNotificationsTopCountSpecified; }
    private void ResetchampionshipNotificationsTopCount() { championshipNotificationsTopCountSpecified = false; }

    /// <summary>
    /// Field 23, bool, key 0xB8 0x01. With the field absent the getter reports false;
    /// clansEnabledSpecified separates that from an explicit false.
    /// </summary>
    private bool? _clansEnabled;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"clansEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool clansEnabled {
      get { return _clansEnabled ?? false; }
      set { _clansEnabled = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool clansEnabledSpecified {
      get { return _clansEnabled != null; }
      set { if (value == (_clansEnabled == null)) _clansEnabled = value ? clansEnabled : (bool?)null; }
    }
    private bool ShouldSerializeclansEnabled() { return clansEnabledSpecified; }
    private void ResetclansEnabled() { clansEnabledSpecified = false; }

    /// <summary>
    /// Field 24, nested message, key 0xC2 0x01 (wire type 2). Null means absent; there is no
    /// Specified flag and the getter returns null when missing.
    /// </summary>
    private CycleOffersSettingsMsg _cycleOffers;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"cycleOffers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CycleOffersSettingsMsg cycleOffers {
      // The setter keeps whatever reference it is given, so two settings objects assigned the same
      // instance share it and changes made through one are seen through the other.
      get { return _cycleOffers; }
      set { _cycleOffers = value; }
    }

    /// <summary>
    /// Field 25, nested message, key 0xCA 0x01. Null when absent, with no fallback instance.
    /// </summary>
    private PlayerLevelMsg _cycledBundlesMinLevel;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"cycledBundlesMinLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerLevelMsg cycledBundlesMinLevel {
      get { return _cycledBundlesMinLevel; }
      set { _cycledBundlesMinLevel = value; }
    }

    /// <summary>
    /// Field 26, string, key 0xD2 0x01. Reads "" when absent; defaultActivityLevelIdSpecified
    /// separates "" from not sent.
    /// </summary>
    private string _defaultActivityLevelId;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"defaultActivityLevelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string defaultActivityLevelId {
      get { return _defaultActivityLevelId ?? ""; }
      set { _defaultActivityLevelId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defaultActivityLevelIdSpecified {
      get { return _defaultActivityLevelId != null; }
      set { if (value == (_defaultActivityLevelId == null)) _defaultActivityLevelId = value ? defaultActivityLevelId : null; }
    }
    private bool ShouldSerializedefaultActivityLevelId() { return defaultActivityLevelIdSpecified; }
    private void ResetdefaultActivityLevelId() { defaultActivityLevelIdSpecified = false; }

    /// <summary>
    /// Field 27, varint int, key 0xD8 0x01. The name is used as it stands; only the integer is
    /// kept.
    /// </summary>
    private int? _defaultDeadmanTime;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"defaultDeadmanTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int defaultDeadmanTime {
      get { return _defaultDeadmanTime ?? 0; }
      set { _defaultDeadmanTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defaultDeadmanTimeSpecified {
      get { return _defaultDeadmanTime != null; }
      set { if (value == (_defaultDeadmanTime == null)) _defaultDeadmanTime = value ? defaultDeadmanTime : (int?)null; }
    }
    private bool ShouldSerializedefaultDeadmanTime() { return defaultDeadmanTimeSpecified; }
    private void ResetdefaultDeadmanTime() { defaultDeadmanTimeSpecified = false; }

    /// <summary>
    /// Field 28, string, key 0xE2 0x01. Setting "" makes it present and is written as the key plus
    /// one zero length byte.
    /// </summary>
    private string _defaultPlayerName;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"defaultPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string defaultPlayerName {
      get { return _defaultPlayerName ?? ""; }
      set { _defaultPlayerName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defaultPlayerNameSpecified {
      get { return _defaultPlayerName != null; }
      // Switching this flag on while absent stores "", so an empty name is then written; switching
      // it off forgets the stored name.
      set { if (value == (_defaultPlayerName == null)) _defaultPlayerName = value ? defaultPlayerName : null; }
    }
    private bool ShouldSerializedefaultPlayerName() { return defaultPlayerNameSpecified; }
    private void ResetdefaultPlayerName() { defaultPlayerNameSpecified = false; }

    /// <summary>
    /// Field 29, varint int, key 0xE8 0x01. No upper bound is enforced here.
    /// </summary>
    private int? _duelBoosterMaxStack;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"duelBoosterMaxStack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int duelBoosterMaxStack {
      get { return _duelBoosterMaxStack ?? 0; }
      set { _duelBoosterMaxStack = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool duelBoosterMaxStackSpecified {
      get { return _duelBoosterMaxStack != null; }
      set { if (value == (_duelBoosterMaxStack == null)) _duelBoosterMaxStack = value ? duelBoosterMaxStack : (int?)null; }
    }
    private bool ShouldSerializeduelBoosterMaxStack() { return duelBoosterMaxStackSpecified; }
    private void ResetduelBoosterMaxStack() { duelBoosterMaxStackSpecified = false; }

    /// <summary>
    /// Field 30, varint int, key 0xF0 0x01.
    /// </summary>
    private int? _duelBoosterRefreshTime;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"duelBoosterRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int duelBoosterRefreshTime {
      get { return _duelBoosterRefreshTime ?? 0; }
      set { _duelBoosterRefreshTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool duelBoosterRefreshTimeSpecified {
      get { return _duelBoosterRefreshTime != null; }
      set { if (value == (_duelBoosterRefreshTime == null)) _duelBoosterRefreshTime = value ? duelBoosterRefreshTime : (int?)null; }
    }
    private bool ShouldSerializeduelBoosterRefreshTime() { return duelBoosterRefreshTimeSpecified; }
    private void ResetduelBoosterRefreshTime() { duelBoosterRefreshTimeSpecified = false; }

    /// <summary>
    /// Field 31, varint int, key 0xF8 0x01.
    /// </summary>
    private int? _duelBoosterRequiredAnchors;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"duelBoosterRequiredAnchors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int duelBoosterRequiredAnchors {
      get { return _duelBoosterRequiredAnchors ?? 0; }
      set { _duelBoosterRequiredAnchors = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool duelBoosterRequiredAnchorsSpecified {
      get { return _duelBoosterRequiredAnchors != null; }
      set { if (value == (_duelBoosterRequiredAnchors == null)) _duelBoosterRequiredAnchors = value ? duelBoosterRequiredAnchors : (int?)null; }
    }
    private bool ShouldSerializeduelBoosterRequiredAnchors() { return duelBoosterRequiredAnchorsSpecified; }
    private void ResetduelBoosterRequiredAnchors() { duelBoosterRequiredAnchorsSpecified = false; }

    /// <summary>
    /// Field 32, string, key value 258, which needs two varint bytes: 258 &amp; 127 = 2 gives 0x82
    /// and 258 &gt;&gt; 7 = 2 gives 0x02. The string is stored as given; nothing here checks its
    /// form.
    /// </summary>
    private string _duelBoosterReward;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"duelBoosterReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string duelBoosterReward {
      get { return _duelBoosterReward ?? ""; }
      set { _duelBoosterReward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool duelBoosterRewardSpecified {
      get { return _duelBoosterReward != null; }
      set { if (value == (_duelBoosterReward == null)) _duelBoosterReward = value ? duelBoosterReward : null; }
    }
    private bool ShouldSerializeduelBoosterReward() { return duelBoosterRewardSpecified; }
    private void ResetduelBoosterReward() { duelBoosterRewardSpecified = false; }

    /// <summary>
    /// Field 33, varint int, key 0x88 0x02. The name says index, but no bound check against any
    /// list is made here.
    /// </summary>
    private int? _duelRewardOrderReturnIndex;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"duelRewardOrderReturnIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int duelRewardOrderReturnIndex {
      get { return _duelRewardOrderReturnIndex ?? 0; }
      set { _duelRewardOrderReturnIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool duelRewardOrderReturnIndexSpecified {
      get { return _duelRewardOrderReturnIndex != null; }
      set { if (value == (_duelRewardOrderReturnIndex == null)) _duelRewardOrderReturnIndex = value ? duelRewardOrderReturnIndex : (int?)null; }
    }
    private bool ShouldSerializeduelRewardOrderReturnIndex() { return duelRewardOrderReturnIndexSpecified; }
    private void ResetduelRewardOrderReturnIndex() { duelRewardOrderReturnIndexSpecified = false; }

    /// <summary>
    /// Field 34, nested message, key 0x92 0x02. Null when absent.
    /// </summary>
    private AssetBundleEntryMsg _eventLureFisheryIcon;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"eventLureFisheryIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AssetBundleEntryMsg eventLureFisheryIcon {
      get { return _eventLureFisheryIcon; }
      set { _eventLureFisheryIcon = value; }
    }

    /// <summary>
    /// Field 35, string, key 0x9A 0x02. Reads "" when absent.
    /// </summary>
    private string _eventLureFisheryText;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"eventLureFisheryText", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string eventLureFisheryText {
      get { return _eventLureFisheryText ?? ""; }
      set { _eventLureFisheryText = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool eventLureFisheryTextSpecified {
      get { return _eventLureFisheryText != null; }
      set { if (value == (_eventLureFisheryText == null)) _eventLureFisheryText = value ? eventLureFisheryText : null; }
    }
    private bool ShouldSerializeeventLureFisheryText() { return eventLureFisheryTextSpecified; }
    private void ReseteventLureFisheryText() { eventLureFisheryTextSpecified = false; }

    /// <summary>
    /// Field 36, varint int, key 0xA0 0x02.
    /// </summary>
    private int? _eventNotificationsCriticalTimeInSeconds;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"eventNotificationsCriticalTimeInSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventNotificationsCriticalTimeInSeconds {
      get { return _eventNotificationsCriticalTimeInSeconds ?? 0; }
      set { _eventNotificationsCriticalTimeInSeconds = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool eventNotificationsCriticalTimeInSecondsSpecified {
      get { return _eventNotificationsCriticalTimeInSeconds != null; }
      set { if (value == (_eventNotificationsCriticalTimeInSeconds == null)) _eventNotificationsCriticalTimeInSeconds = value ? eventNotificationsCriticalTimeInSeconds : (int?)null; }
    }
    private bool ShouldSerializeeventNotificationsCriticalTimeInSeconds() { return eventNotificationsCriticalTimeInSecondsSpecified; }
    private void ReseteventNotificationsCriticalTimeInSeconds() { eventNotificationsCriticalTimeInSecondsSpecified = false; }

    /// <summary>
    /// Field 37, varint int, key 0xA8 0x02. The name is used as it stands.
    /// </summary>
    private int? _eventNotificationsRadioSilence;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"eventNotificationsRadioSilence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventNotificationsRadioSilence {
      get { return _eventNotificationsRadioSilence ?? 0; }
      set { _eventNotificationsRadioSilence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool eventNotificationsRadioSilenceSpecified {
      get { return _eventNotificationsRadioSilence != null; }
      set { if (value == (_eventNotificationsRadioSilence == null)) _eventNotificationsRadioSilence = value ? eventNotificationsRadioSilence : (int?)null; }
    }
    private bool ShouldSerializeeventNotificationsRadioSilence() { return eventNotificationsRadioSilenceSpecified; }
    private void ReseteventNotificationsRadioSilence() { eventNotificationsRadioSilenceSpecified = false; }

    /// <summary>
    /// Field 38, varint int, key 0xB0 0x02.
    /// </summary>
    private int? _eventNotificationsRequiredThreshold;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"eventNotificationsRequiredThreshold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventNotificationsRequiredThreshold {
      get { return _eventNotificationsRequiredThreshold ?? 0; }
      set { _eventNotificationsRequiredThreshold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool eventNotificationsRequiredThresholdSpecified {
      get { return _eventNotificationsRequiredThreshold != null; }
      set { if (value == (_eventNotificationsRequiredThreshold == null)) _eventNotificationsRequiredThreshold = value ? eventNotificationsRequiredThreshold : (int?)null; }
    }
    private bool ShouldSerializeeventNotificationsRequiredThreshold() { return eventNotificationsRequiredThresholdSpecified; }
    private void ReseteventNotificationsRequiredThreshold() { eventNotificationsRequiredThresholdSpecified = false; }

    /// <summary>
    /// Field 39, varint int, key 0xB8 0x02.
    /// </summary>
    private int? _eventNotificationsTopCount;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"eventNotificationsTopCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventNotificationsTopCount {
      get { return _eventNotificationsTopCount ?? 0; }
      set { _eventNotificationsTopCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool eventNotificationsTopCountSpecified {
      get { return _eventNotificationsTopCount != null; }
      set { if (value == (_eventNotificationsTopCount == null)) _eventNotificationsTopCount = value ? eventNotificationsTopCount : (int?)null; }
    }
    private bool ShouldSerializeeventNotificationsTopCount() { return eventNotificationsTopCountSpecified; }
    private void ReseteventNotificationsTopCount() { eventNotificationsTopCountSpecified = false; }

    /// <summary>
    /// Field 40, repeated int, not packed because IsPacked is not set: every element carries its
    /// own key 0xC0 0x02. For example, [3, 7] is written C0 02 03 C0 02 07, six bytes, and each
    /// negative element costs ten bytes plus its key.
    /// </summary>
    private readonly scg::List<int> _failedCaughtFishSizes = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(40, Name = @"failedCaughtFishSizes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> failedCaughtFishSizes {
      // The list keeps the order and duplicates it was given; an empty list means the field is
      // simply not written.
      get { return _failedCaughtFishSizes; }
    }

    /// <summary>
    /// Field 41, string, key 0xCA 0x02. The text is stored and returned as given, with no format
    /// check.
    /// </summary>
    private string _fbGroupLink;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"fbGroupLink", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string fbGroupLink {
      get { return _fbGroupLink ?? ""; }
      set { _fbGroupLink = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fbGroupLinkSpecified {
      get { return _fbGroupLink != null; }
      set { if (value == (_fbGroupLink == null)) _fbGroupLink = value ? fbGroupLink : null; }
    }
    private bool ShouldSerializefbGroupLink() { return fbGroupLinkSpecified; }
    private void ResetfbGroupLink() { fbGroupLinkSpecified = false; }

    /// <summary>
    /// Field 42, fixed 32-bit float, key 0xD5 0x02, so a present value always costs six bytes.
    /// </summary>
    private float? _fishBiteLineTension;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"fishBiteLineTension", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float fishBiteLineTension {
      get { return _fishBiteLineTension ?? 0f; }
      set { _fishBiteLineTension = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishBiteLineTensionSpecified {
      get { return _fishBiteLineTension != null; }
      set { if (value == (_fishBiteLineTension == null)) _fishBiteLineTension = value ? fishBiteLineTension : (float?)null; }
    }
    private bool ShouldSerializefishBiteLineTension() { return fishBiteLineTensionSpecified; }
    private void ResetfishBiteLineTension() { fishBiteLineTensionSpecified = false; }

    /// <summary>
    /// Field 43, fixed float, key 0xDD 0x02. Stored independently of field 42.
    /// </summary>
    private float? _fishBiteLineTensionChange;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = @"fishBiteLineTensionChange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float fishBiteLineTensionChange {
      get { return _fishBiteLineTensionChange ?? 0f; }
      set { _fishBiteLineTensionChange = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishBiteLineTensionChangeSpecified {
      get { return _fishBiteLineTensionChange != null; }
      set { if (value == (_fishBiteLineTensionChange == null)) _fishBiteLineTensionChange = value ? fishBiteLineTensionChange : (float?)null; }
    }
    private bool ShouldSerializefishBiteLineTensionChange() { return fishBiteLineTensionChangeSpecified; }
    private void ResetfishBiteLineTensionChange() { fishBiteLineTensionChangeSpecified = false; }

    /// <summary>
    /// Field 44, varint int, key 0xE0 0x02.
    /// </summary>
    private int? _fishCaughtCountToLog;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name = @"fishCaughtCountToLog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fishCaughtCountToLog {
      get { return _fishCaughtCountToLog ?? 0; }
      set { _fishCaughtCountToLog = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishCaughtCountToLogSpecified {
      get { return _fishCaughtCountToLog != null; }
      set { if (value == (_fishCaughtCountToLog == null)) _fishCaughtCountToLog = value ? fishCaughtCountToLog : (int?)null; }
    }
    private bool ShouldSerializefishCaughtCountToLog() { return fishCaughtCountToLogSpecified; }
    private void ResetfishCaughtCountToLog() { fishCaughtCountToLogSpecified = false; }

    /// <summary>
    /// Field 45, fixed float, key 0xED 0x02. Absent reads as 0f.
    /// </summary>
    private float? _fishFlatteningPoint;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name = @"fishFlatteningPoint", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float fishFlatteningPoint {
      get { return _fishFlatteningPoint ?? 0f; }
      set { _fishFlatteningPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishFlatteningPointSpecified {
      get { return _fishFlatteningPoint != null; }
      set { if (value == (_fishFlatteningPoint == null)) _fishFlatteningPoint = value ? fishFlatteningPoint : (float?)null; }
    }
    private bool ShouldSerializefishFlatteningPoint() { return fishFlatteningPointSpecified; }
    private void ResetfishFlatteningPoint() { fishFlatteningPointSpecified = false; }

    /// <summary>
    /// Field 46, varint int, key 0xF0 0x02. The spelling of the name is kept as is; renaming the
    /// property would not change the wire format, but the ShouldSerialize and Reset names would
    /// have to follow.
    /// </summary>
    private int? _fishMediumAgressionReduction;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name = @"fishMediumAgressionReduction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fishMediumAgressionReduction {
      get { return _fishMediumAgressionReduction ?? 0; }
      set { _fishMediumAgressionReduction = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishMediumAgressionReductionSpecified {
      get { return _fishMediumAgressionReduction != null; }
      set { if (value == (_fishMediumAgressionReduction == null)) _fishMediumAgressionReduction = value ? fishMediumAgressionReduction : (int?)null; }
    }
    private bool ShouldSerializefishMediumAgressionReduction() { return fishMediumAgressionReductionSpecified; }
    private void ResetfishMediumAgressionReduction() { fishMediumAgressionReductionSpecified = false; }

    /// <summary>
    /// Field 47, varint int, key 0xF8 0x02.
    /// </summary>
    private int? _fishNeededForNameChange;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name = @"fishNeededForNameChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fishNeededForNameChange {
      get { return _fishNeededForNameChange ?? 0; }
      set { _fishNeededForNameChange = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishNeededForNameChangeSpecified {
      get { return _fishNeededForNameChange != null; }
      set { if (value == (_fishNeededForNameChange == null)) _fishNeededForNameChange = value ? fishNeededForNameChange : (int?)null; }
    }
    private bool ShouldSerializefishNeededForNameChange() { return fishNeededForNameChangeSpecified; }
    private void ResetfishNeededForNameChange() { fishNeededForNameChangeSpecified = false; }

    /// <summary>
    /// Field 48, repeated nested message, key 0x82 0x03 per element. Reading appends to the
    /// existing list, and elements keep their order.
    /// </summary>
    private readonly scg::List<FishRankInBoosterProbabilityMsg> _fishRankInBoosterProbabilities = new scg::List<FishRankInBoosterProbabilityMsg>();
    [global::ProtoBuf.ProtoMember(48, Name = @"fishRankInBoosterProbabilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<FishRankInBoosterProbabilityMsg> fishRankInBoosterProbabilities {
      get { return _fishRankInBoosterProbabilities; }
    }

    /// <summary>
    /// Field 49, varint int, key 0x88 0x03.
    /// </summary>
    private int? _fishRecordRankSize;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name = @"fishRecordRankSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fishRecordRankSize {
      get { return _fishRecordRankSize ?? 0; }
      set { _fishRecordRankSize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishRecordRankSizeSpecified {
      get { return _fishRecordRankSize != null; }
      set { if (value == (_fishRecordRankSize == null)) _fishRecordRankSize = value ? fishRecordRankSize : (int?)null; }
    }
    private bool ShouldSerializefishRecordRankSize() { return fishRecordRankSizeSpecified; }
    private void ResetfishRecordRankSize() { fishRecordRankSizeSpecified = false; }

    /// <summary>
    /// Field 50, varint int, key 0x90 0x03. Independent of field 46 despite the similar name.
    /// </summary>
    private int? _fishSmallAgressionReduction;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name = @"fishSmallAgressionReduction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fishSmallAgressionReduction {
      get { return _fishSmallAgressionReduction ?? 0; }
      set { _fishSmallAgressionReduction = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishSmallAgressionReductionSpecified {
      get { return _fishSmallAgressionReduction != null; }
      set { if (value == (_fishSmallAgressionReduction == null)) _fishSmallAgressionReduction = value ? fishSmallAgressionReduction : (int?)null; }
    }
    private bool ShouldSerializefishSmallAgressionReduction() { return fishSmallAgressionReductionSpecified; }
    private void ResetfishSmallAgressionReduction() { fishSmallAgressionReductionSpecified = false; }

    /// <summary>
    /// Field 51, fixed float, key 0x9D 0x03.
    /// </summary>
    private float? _fishSpeedInAlbum;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name = @"fishSpeedInAlbum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float fishSpeedInAlbum {
      get { return _fishSpeedInAlbum ?? 0f; }
      set { _fishSpeedInAlbum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishSpeedInAlbumSpecified {
      get { return _fishSpeedInAlbum != null; }
      set { if (value == (_fishSpeedInAlbum == null)) _fishSpeedInAlbum = value ? fishSpeedInAlbum : (float?)null; }
    }
    private bool ShouldSerializefishSpeedInAlbum() { return fishSpeedInAlbumSpecified; }
    private void ResetfishSpeedInAlbum() { fishSpeedInAlbumSpecified = false; }

    /// <summary>
    /// Field 52, fixed float, key 0xA5 0x03. Absent reads as 0f.
    /// </summary>
    private float? _fishWeightAdded;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name = @"fishWeightAdded", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float fishWeightAdded {
      get { return _fishWeightAdded ?? 0f; }
      set { _fishWeightAdded = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishWeightAddedSpecified {
      get { return _fishWeightAdded != null; }
      set { if (value == (_fishWeightAdded == null)) _fishWeightAdded = value ? fishWeightAdded : (float?)null; }
    }
    private bool ShouldSerializefishWeightAdded() { return fishWeightAddedSpecified; }
    private void ResetfishWeightAdded() { fishWeightAddedSpecified = false; }

    /// <summary>
    /// Field 53, nested message, key 0xAA 0x03. The same message type is used for fields 92 and
    /// 118; each property holds its own reference, and null means absent.
    /// </summary>
    private MinMaxMsg _fishingPointsPercentRange;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name = @"fishingPointsPercentRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MinMaxMsg fishingPointsPercentRange {
      get { return _fishingPointsPercentRange; }
      set { _fishingPointsPercentRange = value; }
    }

    /// <summary>
    /// Field 54, varint int, key 0xB0 0x03.
    /// </summary>
    private int? _fullRewardedCaughtFish;
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name = @"fullRewardedCaughtFish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fullRewardedCaughtFish {
      get { return _fullRewardedCaughtFish ?? 0; }
      set { _fullRewardedCaughtFish = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fullRewardedCaughtFishSpecified {
      get { return _fullRewardedCaughtFish != null; }
      set { if (value == (_fullRewardedCaughtFish == null)) _fullRewardedCaughtFish = value ? fullRewardedCaughtFish : (int?)null; }
    }
    private bool ShouldSerializefullRewardedCaughtFish() { return fullRewardedCaughtFishSpecified; }
    private void ResetfullRewardedCaughtFish() { fullRewardedCaughtFishSpecified = false; }

    /// <summary>
    /// Field 55, bool, key 0xB8 0x03. The getter folds absent into false.
    /// </summary>
    private bool? _giveTutorialFreeRewardOnRegistration;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name = @"giveTutorialFreeRewardOnRegistration", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool giveTutorialFreeRewardOnRegistration {
      get { return _giveTutorialFreeRewardOnRegistration ?? false; }
      set { _giveTutorialFreeRewardOnRegistration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool giveTutorialFreeRewardOnRegistrationSpecified {
      get { return _giveTutorialFreeRewardOnRegistration != null; }
      set { if (value == (_giveTutorialFreeRewardOnRegistration == null)) _giveTutorialFreeRewardOnRegistration = value ? giveTutorialFreeRewardOnRegistration : (bool?)null; }
    }
    private bool ShouldSerializegiveTutorialFreeRewardOnRegistration() { return giveTutorialFreeRewardOnRegistrationSpecified; }
    private void ResetgiveTutorialFreeRewardOnRegistration() { giveTutorialFreeRewardOnRegistrationSpecified = false; }

    /// <summary>
    /// Field 56, string, key 0xC2 0x03. The property reads "" when absent, so code that keys
    /// anything on this value must check idSpecified if "" could be a real value.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified {
      get { return _id != null; }
      // Switching on while absent stores "", which then goes on the wire as an empty string under
      // field 56.
      set { if (value == (_id == null)) _id = value ? id : null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Field 57, string, key 0xCA 0x03.
    /// </summary>
    private string _initialFisheryId;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name = @"initialFisheryId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string initialFisheryId {
      get { return _initialFisheryId ?? ""; }
      set { _initialFisheryId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool initialFisheryIdSpecified {
      get { return _initialFisheryId != null; }
      set { if (value == (_initialFisheryId == null)) _initialFisheryId = value ? initialFisheryId : null; }
    }
    private bool ShouldSerializeinitialFisheryId() { return initialFisheryIdSpecified; }
    private void ResetinitialFisheryId() { initialFisheryIdSpecified = false; }

    /// <summary>
    /// Field 58, string, key 0xD2 0x03. Stored as given, with no format check.
    /// </summary>
    private string _instagramLink;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name = @"instagramLink", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string instagramLink {
      get { return _instagramLink ?? ""; }
      set { _instagramLink = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool instagramLinkSpecified {
      get { return _instagramLink != null; }
      set { if (value == (_instagramLink == null)) _instagramLink = value ? instagramLink : null; }
    }
    private bool ShouldSerializeinstagramLink() { return instagramLinkSpecified; }
    private void ResetinstagramLink() { instagramLinkSpecified = false; }

    /// <summary>
    /// Field 59, repeated nested message, key 0xDA 0x03 per element. The list always exists and is
    /// filled by appending.
    /// </summary>
    private readonly scg::List<LastActivityLevelMsg> _lastActivitiesLevels = new scg::List<LastActivityLevelMsg>();
    [global::ProtoBuf.ProtoMember(59, Name = @"lastActivitiesLevels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<LastActivityLevelMsg> lastActivitiesLevels {
      get { return _lastActivitiesLevels; }
    }

    /// <summary>
    /// Field 60, string, key 0xE2 0x03. The name is used as it stands.
    /// </summary>
    private string _leagueIdToResetAndTheEndOfSeason;
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name = @"leagueIdToResetAndTheEndOfSeason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leagueIdToResetAndTheEndOfSeason {
      get { return _leagueIdToResetAndTheEndOfSeason ?? ""; }
      set { _leagueIdToResetAndTheEndOfSeason = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leagueIdToResetAndTheEndOfSeasonSpecified {
      get { return _leagueIdToResetAndTheEndOfSeason != null; }
      set { if (value == (_leagueIdToResetAndTheEndOfSeason == null)) _leagueIdToResetAndTheEndOfSeason = value ? leagueIdToResetAndTheEndOfSeason : null; }
    }
    private bool ShouldSerializeleagueIdToResetAndTheEndOfSeason() { return leagueIdToResetAndTheEndOfSeasonSpecified; }
    private void ResetleagueIdToResetAndTheEndOfSeason() { leagueIdToResetAndTheEndOfSeasonSpecified = false; }

    /// <summary>
    /// Field 61, varint int, key 0xE8 0x03.
    /// </summary>
    private int? _leagueSeasonNotificationsCriticalTimeInSeconds;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name = @"leagueSeasonNotificationsCriticalTimeInSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leagueSeasonNotificationsCriticalTimeInSeconds {
      get { return _leagueSeasonNotificationsCriticalTimeInSeconds ?? 0; }
      set { _leagueSeasonNotificationsCriticalTimeInSeconds = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leagueSeasonNotificationsCriticalTimeInSecondsSpecified {
      get { return _leagueSeasonNotificationsCriticalTimeInSeconds != null; }
      set { if (value == (_leagueSeasonNotificationsCriticalTimeInSeconds == null)) _leagueSeasonNotificationsCriticalTimeInSeconds = value ? leagueSeasonNotificationsCriticalTimeInSeconds : (int?)null; }
    }
    private bool ShouldSerializeleagueSeasonNotificationsCriticalTimeInSeconds() { return leagueSeasonNotificationsCriticalTimeInSecondsSpecified; }
    private void ResetleagueSeasonNotificationsCriticalTimeInSeconds() { leagueSeasonNotificationsCriticalTimeInSecondsSpecified = false; }

    /// <summary>
    /// Field 62, varint int, key 0xF0 0x03.
    /// </summary>
    private int? _leagueSeasonNotificationsRadioSilence;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name = @"leagueSeasonNotificationsRadioSilence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leagueSeasonNotificationsRadioSilence {
      get { return _leagueSeasonNotificationsRadioSilence ?? 0; }
      set { _leagueSeasonNotificationsRadioSilence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leagueSeasonNotificationsRadioSilenceSpecified {
      get { return _leagueSeasonNotificationsRadioSilence != null; }
      set { if (value == (_leagueSeasonNotificationsRadioSilence == null)) _leagueSeasonNotificationsRadioSilence = value ? leagueSeasonNotificationsRadioSilence : (int?)null; }
    }
    private bool ShouldSerializeleagueSeasonNotificationsRadioSilence() { return leagueSeasonNotificationsRadioSilenceSpecified; }
    private void ResetleagueSeasonNotificationsRadioSilence() { leagueSeasonNotificationsRadioSilenceSpecified = false; }

    /// <summary>
    /// Field 63, varint int, key 0xF8 0x03. This is the last field whose key ends in 0x03; field 64
    /// moves to 0x04.
    /// </summary>
    private int? _leagueSeasonNotificationsTopCount;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name = @"leagueSeasonNotificationsTopCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leagueSeasonNotificationsTopCount {
      get { return _leagueSeasonNotificationsTopCount ?? 0; }
      set { _leagueSeasonNotificationsTopCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leagueSeasonNotificationsTopCountSpecified {
      get { return _leagueSeasonNotificationsTopCount != null; }
      set { if (value == (_leagueSeasonNotificationsTopCount == null)) _leagueSeasonNotificationsTopCount = value ? leagueSeasonNotificationsTopCount : (int?)null; }
    }
    private bool ShouldSerializeleagueSeasonNotificationsTopCount() { return leagueSeasonNotificationsTopCountSpecified; }
    private void ResetleagueSeasonNotificationsTopCount() { leagueSeasonNotificationsTopCountSpecified = false; }

    /// <summary>
    /// Field 64, fixed float, key value 517 written 0x85 0x04. For instance, 0.25f (bits
    /// 0x3E800000) follows as 00 00 80 3E.
    /// </summary>
    private float? _legendPointBonus;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name = @"legendPointBonus", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float legendPointBonus {
      get { return _legendPointBonus ?? 0f; }
      set { _legendPointBonus = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool legendPointBonusSpecified {
      get { return _legendPointBonus != null; }
      set { if (value == (_legendPointBonus == null)) _legendPointBonus = value ? legendPointBonus : (float?)null; }
    }
    private bool ShouldSerializelegendPointBonus() { return legendPointBonusSpecified; }
    private void ResetlegendPointBonus() { legendPointBonusSpecified = false; }

    /// <summary>
    /// Field 65, fixed float, key 0x8D 0x04. The spelling of the name is kept as is.
    /// </summary>
    private float? _legendTreshold;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name = @"legendTreshold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float legendTreshold {
      get { return _legendTreshold ?? 0f; }
      set { _legendTreshold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool legendTresholdSpecified {
      get { return _legendTreshold != null; }
      set { if (value == (_legendTreshold == null)) _legendTreshold = value ? legendTreshold : (float?)null; }
    }
    private bool ShouldSerializelegendTreshold() { return legendTresholdSpecified; }
    private void ResetlegendTreshold() { legendTresholdSpecified = false; }

    /// <summary>
    /// Field 66, varint int, key 0x90 0x04.
    /// </summary>
    private int? _loginRefuseWindowCount;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name = @"loginRefuseWindowCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int loginRefuseWindowCount {
      get { return _loginRefuseWindowCount ?? 0; }
      set { _loginRefuseWindowCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool loginRefuseWindowCountSpecified {
      get { return _loginRefuseWindowCount != null; }
      set { if (value == (_loginRefuseWindowCount == null)) _loginRefuseWindowCount = value ? loginRefuseWindowCount : (int?)null; }
    }
    private bool ShouldSerializeloginRefuseWindowCount() { return loginRefuseWindowCountSpecified; }
    private void ResetloginRefuseWindowCount() { loginRefuseWindowCountSpecified = false; }

    /// <summary>
    /// Field 67, fixed float, key 0x9D 0x04.
    /// </summary>
    private float? _maxFightingChange;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name = @"maxFightingChange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float maxFightingChange {
      get { return _maxFightingChange ?? 0f; }
      set { _maxFightingChange = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxFightingChangeSpecified {
      get { return _maxFightingChange != null; }
      set { if (value == (_maxFightingChange == null)) _maxFightingChange = value ? maxFightingChange : (float?)null; }
    }
    private bool ShouldSerializemaxFightingChange() { return maxFightingChangeSpecified; }
    private void ResetmaxFightingChange() { maxFightingChangeSpecified = false; }

    /// <summary>
    /// Field 68, fixed float, key 0xA5 0x04.
    /// </summary>
    private float? _maxFightingSpeed;
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name = @"maxFightingSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float maxFightingSpeed {
      get { return _maxFightingSpeed ?? 0f; }
      set { _maxFightingSpeed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxFightingSpeedSpecified {
      get { return _maxFightingSpeed != null; }
      set { if (value == (_maxFightingSpeed == null)) _maxFightingSpeed = value ? maxFightingSpeed : (float?)null; }
    }
    private bool ShouldSerializemaxFightingSpeed() { return maxFightingSpeedSpecified; }
    private void ResetmaxFightingSpeed() { maxFightingSpeedSpecified = false; }

    /// <summary>
    /// Field 69, fixed float, key 0xAD 0x04.
    /// </summary>
    private float? _maxPullInChange;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name = @"maxPullInChange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float maxPullInChange {
      get { return _maxPullInChange ?? 0f; }
      set { _maxPullInChange = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxPullInChangeSpecified {
      get { return _maxPullInChange != null; }
      set { if (value == (_maxPullInChange == null)) _maxPullInChange = value ? maxPullInChange : (float?)null; }
    }
    private bool ShouldSerializemaxPullInChange() { return maxPullInChangeSpecified; }
    private void ResetmaxPullInChange() { maxPullInChangeSpecified = false; }

    /// <summary>
    /// Field 70, fixed float, key 0xB5 0x04. Nothing ties these four change and speed values
    /// together; each has its own presence.
    /// </summary>
    private float? _maxPullInSpeed;
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name = @"maxPullInSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float maxPullInSpeed {
      get { return _maxPullInSpeed ?? 0f; }
      set { _maxPullInSpeed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxPullInSpeedSpecified {
      get { return _maxPullInSpeed != null; }
      set { if (value == (_maxPullInSpeed == null)) _maxPullInSpeed = value ? maxPullInSpeed : (float?)null; }
    }
    private bool ShouldSerializemaxPullInSpeed() { return maxPullInSpeedSpecified; }
    private void ResetmaxPullInSpeed() { maxPullInSpeedSpecified = false; }

    /// <summary>
    /// Field 71, varint int, key 0xB8 0x04.
    /// </summary>
    private int? _minChampCaughtFishToGetNotification;
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name = @"minChampCaughtFishToGetNotification", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minChampCaughtFishToGetNotification {
      get { return _minChampCaughtFishToGetNotification ?? 0; }
      set { _minChampCaughtFishToGetNotification = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minChampCaughtFishToGetNotificationSpecified {
      get { return _minChampCaughtFishToGetNotification != null; }
      set { if (value == (_minChampCaughtFishToGetNotification == null)) _minChampCaughtFishToGetNotification = value ? minChampCaughtFishToGetNotification : (int?)null; }
    }
    private bool ShouldSerializeminChampCaughtFishToGetNotification() { return minChampCaughtFishToGetNotificationSpecified; }
    private void ResetminChampCaughtFishToGetNotification() { minChampCaughtFishToGetNotificationSpecified = false; }

    /// <summary>
    /// Field 72, varint int, key 0xC0 0x04.
    /// </summary>
    private int? _minChampPositionToGetAnimatedPromotion;
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name = @"minChampPositionToGetAnimatedPromotion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minChampPositionToGetAnimatedPromotion {
      get { return _minChampPositionToGetAnimatedPromotion ?? 0; }
      set { _minChampPositionToGetAnimatedPromotion = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minChampPositionToGetAnimatedPromotionSpecified {
      get { return _minChampPositionToGetAnimatedPromotion != null; }
      set { if (value == (_minChampPositionToGetAnimatedPromotion == null)) _minChampPositionToGetAnimatedPromotion = value ? minChampPositionToGetAnimatedPromotion : (int?)null; }
    }
    private bool ShouldSerializeminChampPositionToGetAnimatedPromotion() { return minChampPositionToGetAnimatedPromotionSpecified; }
    private void ResetminChampPositionToGetAnimatedPromotion() { minChampPositionToGetAnimatedPromotionSpecified = false; }

    /// <summary>
    /// Field 73, varint int, key 0xC8 0x04. This is separate from field 16 even though the names
    /// are close.
    /// </summary>
    private int? _minChampPositionToGetNotification;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name = @"minChampPositionToGetNotification", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minChampPositionToGetNotification {
      get { return _minChampPositionToGetNotification ?? 0; }
      set { _minChampPositionToGetNotification = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minChampPositionToGetNotificationSpecified {
      get { return _minChampPositionToGetNotification != null; }
      set { if (value == (_minChampPositionToGetNotification == null)) _minChampPositionToGetNotification = value ? minChampPositionToGetNotification : (int?)null; }
    }
    private bool ShouldSerializeminChampPositionToGetNotification() { return minChampPositionToGetNotificationSpecified; }
    private void ResetminChampPositionToGetNotification() { minChampPositionToGetNotificationSpecified = false; }

    /// <summary>
    /// Field 74, fixed float, key 0xD5 0x04. Zero and negative values are accepted unchecked.
    /// </summary>
    private float? _minFishWeight;
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name = @"minFishWeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float minFishWeight {
      get { return _minFishWeight ?? 0f; }
      set { _minFishWeight = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minFishWeightSpecified {
      get { return _minFishWeight != null; }
      set { if (value == (_minFishWeight == null)) _minFishWeight = value ? minFishWeight : (float?)null; }
    }
    private bool ShouldSerializeminFishWeight() { return minFishWeightSpecified; }
    private void ResetminFishWeight() { minFishWeightSpecified = false; }

    /// <summary>
    /// Field 75, varint int, key 0xD8 0x04. The name is used as it stands; no unit is attached.
    /// </summary>
    private int? _minRam;
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name = @"minRam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minRam {
      get { return _minRam ?? 0; }
      set { _minRam = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minRamSpecified {
      get { return _minRam != null; }
      set { if (value == (_minRam == null)) _minRam = value ? minRam : (int?)null; }
    }
    private bool ShouldSerializeminRam() { return minRamSpecified; }
    private void ResetminRam() { minRamSpecified = false; }

    /// <summary>
    /// Field 76, nested message, key 0xE2 0x04. Null when absent.
    /// </summary>
    private MinigameComboMsg _minigameCombo;
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name = @"minigameCombo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MinigameComboMsg minigameCombo {
      get { return _minigameCombo; }
      set { _minigameCombo = value; }
    }

    /// <summary>
    /// Field 77, repeated string, key 0xEA 0x04 per element. Each entry is written separately, so
    /// an empty string entry costs the key plus one zero byte and still counts as an element.
    /// </summary>
    private readonly scg::List<string> _minigameCongratulationTexts = new scg::List<string>();
    [global::ProtoBuf.ProtoMember(77, Name = @"minigameCongratulationTexts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<string> minigameCongratulationTexts {
      get { return _minigameCongratulationTexts; }
    }

    /// <summary>
    /// Field 78, fixed float, key 0xF5 0x04.
    /// </summary>
    private float? _minigameDamage;
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name = @"minigameDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float minigameDamage {
      get { return _minigameDamage ?? 0f; }
      set { _minigameDamage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minigameDamageSpecified {
      get { return _minigameDamage != null; }
      set { if (value == (_minigameDamage == null)) _minigameDamage = value ? minigameDamage : (float?)null; }
    }
    private bool ShouldSerializeminigameDamage() { return minigameDamageSpecified; }
    private void ResetminigameDamage() { minigameDamageSpecified = false; }

    /// <summary>
    /// Field 79, repeated nested message, key 0xFA 0x04 per element.
    /// </summary>
    private readonly scg::List<DifficultyMsg> _minigameDifficulties = new scg::List<DifficultyMsg>();
    [global::ProtoBuf.ProtoMember(79, Name = @"minigameDifficulties", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<DifficultyMsg> minigameDifficulties {
      get { return _minigameDifficulties; }
    }

    /// <summary>
    /// Field 80, fixed float, key 0x85 0x05.
    /// </summary>
    private float? _minigameInertia;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name = @"minigameInertia", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float minigameInertia {
      get { return _minigameInertia ?? 0f; }
      set { _minigameInertia = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minigameInertiaSpecified {
      get { return _minigameInertia != null; }
      set { if (value == (_minigameInertia == null)) _minigameInertia = value ? minigameInertia : (float?)null; }
    }
    private bool ShouldSerializeminigameInertia() { return minigameInertiaSpecified; }
    private void ResetminigameInertia() { minigameInertiaSpecified = false; }

    /// <summary>
    /// Field 81, fixed float, key 0x8D 0x05.
    /// </summary>
    private float? _minigameLineMax;
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name = @"minigameLineMax", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float minigameLineMax {
      get { return _minigameLineMax ?? 0f; }
      set { _minigameLineMax = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minigameLineMaxSpecified {
      get { return _minigameLineMax != null; }
      set { if (value == (_minigameLineMax == null)) _minigameLineMax = value ? minigameLineMax : (float?)null; }
    }
    private bool ShouldSerializeminigameLineMax() { return minigameLineMaxSpecified; }
    private void ResetminigameLineMax() { minigameLineMaxSpecified = false; }

    /// <summary>
    /// Field 82, fixed float, key 0x95 0x05. Kept separately from field 81; nothing here makes one
    /// fall back to the other.
    /// </summary>
    private float? _minigameLineMaxPremiumGear;
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name = @"minigameLineMaxPremiumGear", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float minigameLineMaxPremiumGear {
      get { return _minigameLineMaxPremiumGear ?? 0f; }
      set { _minigameLineMaxPremiumGear = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minigameLineMaxPremiumGearSpecified {
      get { return _minigameLineMaxPremiumGear != null; }
      set { if (value == (_minigameLineMaxPremiumGear == null)) _minigameLineMaxPremiumGear = value ? minigameLineMaxPremiumGear : (float?)null; }
    }
    private bool ShouldSerializeminigameLineMaxPremiumGear() { return minigameLineMaxPremiumGearSpecified; }
    private void ResetminigameLineMaxPremiumGear() { minigameLineMaxPremiumGearSpecified = false; }

    /// <summary>
    /// Field 83, fixed float, key 0x9D 0x05.
    /// </summary>
    private float? _minigameMaxTimeToTakeDamage;
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name = @"minigameMaxTimeToTakeDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float minigameMaxTimeToTakeDamage {
      get { return _minigameMaxTimeToTakeDamage ?? 0f; }
      set { _minigameMaxTimeToTakeDamage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minigameMaxTimeToTakeDamageSpecified {
      get { return _minigameMaxTimeToTakeDamage != null; }
      set { if (value == (_minigameMaxTimeToTakeDamage == null)) _minigameMaxTimeToTakeDamage = value ? minigameMaxTimeToTakeDamage : (float?)null; }
    }
    private bool ShouldSerializeminigameMaxTimeToTakeDamage() { return minigameMaxTimeToTakeDamageSpecified; }
    private void ResetminigameMaxTimeToTakeDamage() { minigameMaxTimeToTakeDamageSpecified = false; }

    /// <summary>
    /// Field 84, fixed float, key 0xA5 0x05. No check here keeps it at or below field 83.
    /// </summary>
    private float? _minigameMinTimeToTakeDamage;
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name = @"minigameMinTimeToTakeDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float minigameMinTimeToTakeDamage {
      get { return _minigameMinTimeToTakeDamage ?? 0f; }
      set { _minigameMinTimeToTakeDamage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minigameMinTimeToTakeDamageSpecified {
      get { return _minigameMinTimeToTakeDamage != null; }
      set { if (value == (_minigameMinTimeToTakeDamage == null)) _minigameMinTimeToTakeDamage = value ? minigameMinTimeToTakeDamage : (float?)null; }
    }
    private bool ShouldSerializeminigameMinTimeToTakeDamage() { return minigameMinTimeToTakeDamageSpecified; }
    private void ResetminigameMinTimeToTakeDamage() { minigameMinTimeToTakeDamageSpecified = false; }

    /// <summary>
    /// Field 85, fixed float, key 0xAD 0x05.
    /// </summary>
    private float? _minigameWarningWidth;
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name = @"minigameWarningWidth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float minigameWarningWidth {
      get { return _minigameWarningWidth ?? 0f; }
      set { _minigameWarningWidth = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minigameWarningWidthSpecified {
      get { return _minigameWarningWidth != null; }
      set { if (value == (_minigameWarningWidth == null)) _minigameWarningWidth = value ? minigameWarningWidth : (float?)null; }
    }
    private bool ShouldSerializeminigameWarningWidth() { return minigameWarningWidthSpecified; }
    private void ResetminigameWarningWidth() { minigameWarningWidthSpecified = false; }

    /// <summary>
    /// Field 86, fixed float, key 0xB5 0x05.
    /// </summary>
    private float? _mobileReelTypeSpeed;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name = @"mobileReelTypeSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float mobileReelTypeSpeed {
      get { return _mobileReelTypeSpeed ?? 0f; }
      set { _mobileReelTypeSpeed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mobileReelTypeSpeedSpecified {
      get { return _mobileReelTypeSpeed != null; }
      set { if (value == (_mobileReelTypeSpeed == null)) _mobileReelTypeSpeed = value ? mobileReelTypeSpeed : (float?)null; }
    }
    private bool ShouldSerializemobileReelTypeSpeed() { return mobileReelTypeSpeedSpecified; }
    private void ResetmobileReelTypeSpeed() { mobileReelTypeSpeedSpecified = false; }

    /// <summary>
    /// Field 87, varint int, key 0xB8 0x05.
    /// </summary>
    private int? _musicFadeTime;
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name = @"musicFadeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int musicFadeTime {
      get { return _musicFadeTime ?? 0; }
      set { _musicFadeTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool musicFadeTimeSpecified {
      get { return _musicFadeTime != null; }
      set { if (value == (_musicFadeTime == null)) _musicFadeTime = value ? musicFadeTime : (int?)null; }
    }
    private bool ShouldSerializemusicFadeTime() { return musicFadeTimeSpecified; }
    private void ResetmusicFadeTime() { musicFadeTimeSpecified = false; }

    /// <summary>
    /// Field 88, fixed float, key 0xC5 0x05.
    /// </summary>
    private float? _musicLevelFishery;
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name = @"musicLevelFishery", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float musicLevelFishery {
      get { return _musicLevelFishery ?? 0f; }
      set { _musicLevelFishery = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool musicLevelFisherySpecified {
      get { return _musicLevelFishery != null; }
      set { if (value == (_musicLevelFishery == null)) _musicLevelFishery = value ? musicLevelFishery : (float?)null; }
    }
    private bool ShouldSerializemusicLevelFishery() { return musicLevelFisherySpecified; }
    private void ResetmusicLevelFishery() { musicLevelFisherySpecified = false; }

    /// <summary>
    /// Field 89, fixed float, key 0xCD 0x05.
    /// </summary>
    private float? _musicLevelFishing;
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name = @"musicLevelFishing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float musicLevelFishing {
      get { return _musicLevelFishing ?? 0f; }
      set { _musicLevelFishing = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool musicLevelFishingSpecified {
      get { return _musicLevelFishing != null; }
      set { if (value == (_musicLevelFishing == null)) _musicLevelFishing = value ? musicLevelFishing : (float?)null; }
    }
    private bool ShouldSerializemusicLevelFishing() { return musicLevelFishingSpecified; }
    private void ResetmusicLevelFishing() { musicLevelFishingSpecified = false; }

    /// <summary>
    /// Field 90, fixed float, key 0xD5 0x05.
    /// </summary>
    private float? _musicLevelFishingDuel;
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name = @"musicLevelFishingDuel", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float musicLevelFishingDuel {
      get { return _musicLevelFishingDuel ?? 0f; }
      set { _musicLevelFishingDuel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool musicLevelFishingDuelSpecified {
      get { return _musicLevelFishingDuel != null; }
      set { if (value == (_musicLevelFishingDuel == null)) _musicLevelFishingDuel = value ? musicLevelFishingDuel : (float?)null; }
    }
    private bool ShouldSerializemusicLevelFishingDuel() { return musicLevelFishingDuelSpecified; }
    private void ResetmusicLevelFishingDuel() { musicLevelFishingDuelSpecified = false; }

    /// <summary>
    /// Field 91, fixed float, key 0xDD 0x05. The four music level fields are independent values;
    /// none is derived from another.
    /// </summary>
    private float? _musicLevelWindows;
    [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name = @"musicLevelWindows", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float musicLevelWindows {
      get { return _musicLevelWindows ?? 0f; }
      set { _musicLevelWindows = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool musicLevelWindowsSpecified {
      get { return _musicLevelWindows != null; }
      set { if (value == (_musicLevelWindows == null)) _musicLevelWindows = value ? musicLevelWindows : (float?)null; }
    }
    private bool ShouldSerializemusicLevelWindows() { return musicLevelWindowsSpecified; }
    private void ResetmusicLevelWindows() { musicLevelWindowsSpecified = false; }

    /// <summary>
    /// Field 92, nested message, key 0xE2 0x05. Null when absent, and a shared reference if the
    /// same instance is assigned elsewhere.
    /// </summary>
    private MinMaxMsg _nameLength;
    [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name = @"nameLength", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MinMaxMsg nameLength {
      get { return _nameLength; }
      set { _nameLength = value; }
    }

    /// <summary>
    /// Field 93, string, key 0xEA 0x05. Stored and returned as given.
    /// </summary>
    private string _zenvalorHelpCenter;
    [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name = @"zenvalorHelpCenter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zenvalorHelpCenter {
      get { return _zenvalorHelpCenter ?? ""; }
      set { _zenvalorHelpCenter = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool zenvalorHelpCenterSpecified {
      get { return _zenvalorHelpCenter != null; }
      set { if (value == (_zenvalorHelpCenter == null)) _zenvalorHelpCenter = value ? zenvalorHelpCenter : null; }
    }
    private bool ShouldSerializezenvalorHelpCenter() { return zenvalorHelpCenterSpecified; }
    private void ResetzenvalorHelpCenter() { zenvalorHelpCenterSpecified = false; }

    /// <summary>
    /// Field 94, string, key 0xF2 0x05. Reads "" when absent.
    /// </summary>
    private string _zenvalorLink;
    [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name = @"zenvalorLink", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zenvalorLink {
      get { return _zenvalorLink ?? ""; }
      set { _zenvalorLink = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool zenvalorLinkSpecified {
      get { return _zenvalorLink != null; }
      set { if (value == (_zenvalorLink == null)) _zenvalorLink = value ? zenvalorLink : null; }
    }
    private bool ShouldSerializezenvalorLink() { return zenvalorLinkSpecified; }
    private void ResetzenvalorLink() { zenvalorLinkSpecified = false; }

    /// <summary>
    /// Field 95, varint int, key 0xF8 0x05.
    /// </summary>
    private int? _normalDistributionWidth;
    [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name = @"normalDistributionWidth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int normalDistributionWidth {
      get { return _normalDistributionWidth ?? 0; }
      set { _normalDistributionWidth = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool normalDistributionWidthSpecified {
      get { return _normalDistributionWidth != null; }
      set { if (value == (_normalDistributionWidth == null)) _normalDistributionWidth = value ? normalDistributionWidth : (int?)null; }
    }
    private bool ShouldSerializenormalDistributionWidth() { return normalDistributionWidthSpecified; }
    private void ResetnormalDistributionWidth() { normalDistributionWidthSpecified = false; }

    /// <summary>
    /// Field 96, bool, key value 768 written 0x80 0x06. The getter folds absent into false.
    /// </summary>
    private bool? _outcomeFishingDetailsEnabled;
    [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name = @"outcomeFishingDetailsEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool outcomeFishingDetailsEnabled {
      get { return _outcomeFishingDetailsEnabled ?? false; }
      set { _outcomeFishingDetailsEnabled = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool outcomeFishingDetailsEnabledSpecified {
      get { return _outcomeFishingDetailsEnabled != null; }
      set { if (value == (_outcomeFishingDetailsEnabled == null)) _outcomeFishingDetailsEnabled = value ? outcomeFishingDetailsEnabled : (bool?)null; }
    }
    private bool ShouldSerializeoutcomeFishingDetailsEnabled() { return outcomeFishingDetailsEnabledSpecified; }
    private void ResetoutcomeFishingDetailsEnabled() { outcomeFishingDetailsEnabledSpecified = false; }

    /// <summary>
    /// Field 97, fixed float, key 0x8D 0x06.
    /// </summary>
    private float? _pullInLineChange;
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name = @"pullInLineChange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float pullInLineChange {
      get { return _pullInLineChange ?? 0f; }
      set { _pullInLineChange = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pullInLineChangeSpecified {
      get { return _pullInLineChange != null; }
      set { if (value == (_pullInLineChange == null)) _pullInLineChange = value ? pullInLineChange : (float?)null; }
    }
    private bool ShouldSerializepullInLineChange() { return pullInLineChangeSpecified; }
    private void ResetpullInLineChange() { pullInLineChangeSpecified = false; }

    /// <summary>
    /// Field 98, fixed float, key 0x95 0x06.
    /// </summary>
    private float? _pullInLineTension;
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name = @"pullInLineTension", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float pullInLineTension {
      get { return _pullInLineTension ?? 0f; }
      set { _pullInLineTension = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pullInLineTensionSpecified {
      get { return _pullInLineTension != null; }
      set { if (value == (_pullInLineTension == null)) _pullInLineTension = value ? pullInLineTension : (float?)null; }
    }
    private bool ShouldSerializepullInLineTension() { return pullInLineTensionSpecified; }
    private void ResetpullInLineTension() { pullInLineTensionSpecified = false; }

    /// <summary>
    /// Field 99, fixed float, key 0x9D 0x06.
    /// </summary>
    private float? _pullInReelChange;
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"pullInReelChange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float pullInReelChange {
      get { return _pullInReelChange ?? 0f; }
      set { _pullInReelChange = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pullInReelChangeSpecified {
      get { return _pullInReelChange != null; }
      set { if (value == (_pullInReelChange == null)) _pullInReelChange = value ? pullInReelChange : (float?)null; }
    }
    private bool ShouldSerializepullInReelChange() { return pullInReelChangeSpecified; }
    private void ResetpullInReelChange() { pullInReelChangeSpecified = false; }

    /// <summary>
    /// Field 100, fixed float, key 0xA5 0x06. Field numbers only need to be unique, and this
    /// three-digit one costs no more key bytes than field 16.
    /// </summary>
    private float? _pullInReelTension;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"pullInReelTension", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float pullInReelTension {
      get { return _pullInReelTension ?? 0f; }
      set { _pullInReelTension = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pullInReelTensionSpecified {
      get { return _pullInReelTension != null; }
      set { if (value == (_pullInReelTension == null)) _pullInReelTension = value ? pullInReelTension : (float?)null; }
    }
    private bool ShouldSerializepullInReelTension() { return pullInReelTensionSpecified; }
    private void ResetpullInReelTension() { pullInReelTensionSpecified = false; }

    /// <summary>
    /// Field 101, nested message, key 0xAA 0x06. Null when absent.
    /// </summary>
    private QualityAdaptMsg _qualityAdapt;
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name = @"qualityAdapt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QualityAdaptMsg qualityAdapt {
      get { return _qualityAdapt; }
      set { _qualityAdapt = value; }
    }

    /// <summary>
    /// Field 102, string, key 0xB2 0x06.
    /// </summary>
    private string _rateUsReward;
    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name = @"rateUsReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rateUsReward {
      get { return _rateUsReward ?? ""; }
      set { _rateUsReward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rateUsRewardSpecified {
      get { return _rateUsReward != null; }
      set { if (value == (_rateUsReward == null)) _rateUsReward = value ? rateUsReward : null; }
    }
    private bool ShouldSerializerateUsReward() { return rateUsRewardSpecified; }
    private void ResetrateUsReward() { rateUsRewardSpecified = false; }

    /// <summary>
    /// Field 103, fixed float, key 0xBD 0x06.
    /// </summary>
    private float? _reelTensionImpact;
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name = @"reelTensionImpact", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float reelTensionImpact {
      get { return _reelTensionImpact ?? 0f; }
      set { _reelTensionImpact = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reelTensionImpactSpecified {
      get { return _reelTensionImpact != null; }
      set { if (value == (_reelTensionImpact == null)) _reelTensionImpact = value ? reelTensionImpact : (float?)null; }
    }
    private bool ShouldSerializereelTensionImpact() { return reelTensionImpactSpecified; }
    private void ResetreelTensionImpact() { reelTensionImpactSpecified = false; }

    /// <summary>
    /// Field 104, repeated nested message, key 0xC2 0x06 per element. Separate from the speed list
    /// in field 11.
    /// </summary>
    private readonly scg::List<ReelTypeMsg> _reelTypes = new scg::List<ReelTypeMsg>();
    [global::ProtoBuf.ProtoMember(104, Name = @"reelTypes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<ReelTypeMsg> reelTypes {
      get { return _reelTypes; }
    }

    /// <summary>
    /// Field 105, bool, key 0xC8 0x06. The spelling of the name is kept as is.
    /// </summary>
    private bool? _reportAdPlacemenetCheck;
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name = @"reportAdPlacemenetCheck", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool reportAdPlacemenetCheck {
      get { return _reportAdPlacemenetCheck ?? false; }
      set { _reportAdPlacemenetCheck = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reportAdPlacemenetCheckSpecified {
      get { return _reportAdPlacemenetCheck != null; }
      set { if (value == (_reportAdPlacemenetCheck == null)) _reportAdPlacemenetCheck = value ? reportAdPlacemenetCheck : (bool?)null; }
    }
    private bool ShouldSerializereportAdPlacemenetCheck() { return reportAdPlacemenetCheckSpecified; }
    private void ResetreportAdPlacemenetCheck() { reportAdPlacemenetCheckSpecified = false; }

    /// <summary>
    /// Field 106, nested message, key 0xD2 0x06. Null when absent.
    /// </summary>
    private PriceModelMsg _restartFishingPrice;
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name = @"restartFishingPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PriceModelMsg restartFishingPrice {
      get { return _restartFishingPrice; }
      set { _restartFishingPrice = value; }
    }

    /// <summary>
    /// Field 107, bool, key 0xD8 0x06. Absent and false read the same; check
    /// rewardedAdsEnabledSpecified to tell them apart.
    /// </summary>
    private bool? _rewardedAdsEnabled;
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name = @"rewardedAdsEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool rewardedAdsEnabled {
      get { return _rewardedAdsEnabled ?? false; }
      set { _rewardedAdsEnabled = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardedAdsEnabledSpecified {
      get { return _rewardedAdsEnabled != null; }
      set { if (value == (_rewardedAdsEnabled == null)) _rewardedAdsEnabled = value ? rewardedAdsEnabled : (bool?)null; }
    }
    private bool ShouldSerializerewardedAdsEnabled() { return rewardedAdsEnabledSpecified; }
    private void ResetrewardedAdsEnabled() { rewardedAdsEnabledSpecified = false; }

    /// <summary>
    /// Field 108, string, key 0xE2 0x06.
    /// </summary>
    private string _rewardedAdsFishingRewardAdId;
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name = @"rewardedAdsFishingRewardAdId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardedAdsFishingRewardAdId {
      get { return _rewardedAdsFishingRewardAdId ?? ""; }
      set { _rewardedAdsFishingRewardAdId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardedAdsFishingRewardAdIdSpecified {
      get { return _rewardedAdsFishingRewardAdId != null; }
      set { if (value == (_rewardedAdsFishingRewardAdId == null)) _rewardedAdsFishingRewardAdId = value ? rewardedAdsFishingRewardAdId : null; }
    }
    private bool ShouldSerializerewardedAdsFishingRewardAdId() { return rewardedAdsFishingRewardAdIdSpecified; }
    private void ResetrewardedAdsFishingRewardAdId() { rewardedAdsFishingRewardAdIdSpecified = false; }

    /// <summary>
    /// Field 109, string, key 0xEA 0x06.
    /// </summary>
    private string _rewardedAdsGearPerkRerollRewardId;
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name = @"rewardedAdsGearPerkRerollRewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardedAdsGearPerkRerollRewardId {
      get { return _rewardedAdsGearPerkRerollRewardId ?? ""; }
      set { _rewardedAdsGearPerkRerollRewardId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardedAdsGearPerkRerollRewardIdSpecified {
      get { return _rewardedAdsGearPerkRerollRewardId != null; }
      set { if (value == (_rewardedAdsGearPerkRerollRewardId == null)) _rewardedAdsGearPerkRerollRewardId = value ? rewardedAdsGearPerkRerollRewardId : null; }
    }
    private bool ShouldSerializerewardedAdsGearPerkRerollRewardId() { return rewardedAdsGearPerkRerollRewardIdSpecified; }
    private void ResetrewardedAdsGearPerkRerollRewardId() { rewardedAdsGearPerkRerollRewardIdSpecified = false; }

    /// <summary>
    /// Field 110, string, key 0xF2 0x06.
    /// </summary>
    private string _rewardedAdsMainScreenRewardId;
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name = @"rewardedAdsMainScreenRewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardedAdsMainScreenRewardId {
      get { return _rewardedAdsMainScreenRewardId ?? ""; }
      set { _rewardedAdsMainScreenRewardId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardedAdsMainScreenRewardIdSpecified {
      get { return _rewardedAdsMainScreenRewardId != null; }
      set { if (value == (_rewardedAdsMainScreenRewardId == null)) _rewardedAdsMainScreenRewardId = value ? rewardedAdsMainScreenRewardId : null; }
    }
    private bool ShouldSerializerewardedAdsMainScreenRewardId() { return rewardedAdsMainScreenRewardIdSpecified; }
    private void ResetrewardedAdsMainScreenRewardId() { rewardedAdsMainScreenRewardIdSpecified = false; }

    /// <summary>
    /// Field 111, string, key 0xFA 0x06.
    /// </summary>
    private string _rewardedAdsShoppackAdId;
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name = @"rewardedAdsShoppackAdId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardedAdsShoppackAdId {
      get { return _rewardedAdsShoppackAdId ?? ""; }
      set { _rewardedAdsShoppackAdId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardedAdsShoppackAdIdSpecified {
      get { return _rewardedAdsShoppackAdId != null; }
      set { if (value == (_rewardedAdsShoppackAdId == null)) _rewardedAdsShoppackAdId = value ? rewardedAdsShoppackAdId : null; }
    }
    private bool ShouldSerializerewardedAdsShoppackAdId() { return rewardedAdsShoppackAdIdSpecified; }
    private void ResetrewardedAdsShoppackAdId() { rewardedAdsShoppackAdIdSpecified = false; }

    /// <summary>
    /// Field 112, string, key 0x82 0x07.
    /// </summary>
    private string _rewardedAdsTimedBoosterAdId;
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name = @"rewardedAdsTimedBoosterAdId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardedAdsTimedBoosterAdId {
      get { return _rewardedAdsTimedBoosterAdId ?? ""; }
      set { _rewardedAdsTimedBoosterAdId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardedAdsTimedBoosterAdIdSpecified {
      get { return _rewardedAdsTimedBoosterAdId != null; }
      set { if (value == (_rewardedAdsTimedBoosterAdId == null)) _rewardedAdsTimedBoosterAdId = value ? rewardedAdsTimedBoosterAdId : null; }
    }
    private bool ShouldSerializerewardedAdsTimedBoosterAdId() { return rewardedAdsTimedBoosterAdIdSpecified; }
    private void ResetrewardedAdsTimedBoosterAdId() { rewardedAdsTimedBoosterAdIdSpecified = false; }

    /// <summary>
    /// Field 113, string, key 0x8A 0x07. Each of these ad-related strings is independent and reads
    /// "" when absent.
    /// </summary>
    private string _rewardedAdsTimedBoosterSpeedUpAdId;
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name = @"rewardedAdsTimedBoosterSpeedUpAdId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardedAdsTimedBoosterSpeedUpAdId {
      get { return _rewardedAdsTimedBoosterSpeedUpAdId ?? ""; }
      set { _rewardedAdsTimedBoosterSpeedUpAdId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardedAdsTimedBoosterSpeedUpAdIdSpecified {
      get { return _rewardedAdsTimedBoosterSpeedUpAdId != null; }
      set { if (value == (_rewardedAdsTimedBoosterSpeedUpAdId == null)) _rewardedAdsTimedBoosterSpeedUpAdId = value ? rewardedAdsTimedBoosterSpeedUpAdId : null; }
    }
    private bool ShouldSerializerewardedAdsTimedBoosterSpeedUpAdId() { return rewardedAdsTimedBoosterSpeedUpAdIdSpecified; }
    private void ResetrewardedAdsTimedBoosterSpeedUpAdId() { rewardedAdsTimedBoosterSpeedUpAdIdSpecified = false; }

    /// <summary>
    /// Field 114, varint int, key 0x90 0x07. The name is used as it stands.
    /// </summary>
    private int? _rodoWindowLevel;
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name = @"rodoWindowLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rodoWindowLevel {
      get { return _rodoWindowLevel ?? 0; }
      set { _rodoWindowLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rodoWindowLevelSpecified {
      get { return _rodoWindowLevel != null; }
      set { if (value == (_rodoWindowLevel == null)) _rodoWindowLevel = value ? rodoWindowLevel : (int?)null; }
    }
    private bool ShouldSerializerodoWindowLevel() { return rodoWindowLevelSpecified; }
    private void ResetrodoWindowLevel() { rodoWindowLevelSpecified = false; }

    /// <summary>
    /// Field 115, bool, key 0x98 0x07. Stored separately from field 114; nothing here links the
    /// two.
    /// </summary>
    private bool? _showRodoWindow;
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name = @"showRodoWindow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool showRodoWindow {
      get { return _showRodoWindow ?? false; }
      set { _showRodoWindow = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showRodoWindowSpecified {
      get { return _showRodoWindow != null; }
      set { if (value == (_showRodoWindow == null)) _showRodoWindow = value ? showRodoWindow : (bool?)null; }
    }
    private bool ShouldSerializeshowRodoWindow() { return showRodoWindowSpecified; }
    private void ResetshowRodoWindow() { showRodoWindowSpecified = false; }

    /// <summary>
    /// Field 116, string, key 0xA2 0x07.
    /// </summary>
    private string _startingPlayerValuesId;
    [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name = @"startingPlayerValuesId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string startingPlayerValuesId {
      get { return _startingPlayerValuesId ?? ""; }
      set { _startingPlayerValuesId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool startingPlayerValuesIdSpecified {
      get { return _startingPlayerValuesId != null; }
      set { if (value == (_startingPlayerValuesId == null)) _startingPlayerValuesId = value ? startingPlayerValuesId : null; }
    }
    private bool ShouldSerializestartingPlayerValuesId() { return startingPlayerValuesIdSpecified; }
    private void ResetstartingPlayerValuesId() { startingPlayerValuesIdSpecified = false; }

    /// <summary>
    /// Field 117, fixed float, key 0xAD 0x07. The name is used as it stands; no sign check is made.
    /// </summary>
    private float? _stdDeviance;
    [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name = @"stdDeviance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float stdDeviance {
      get { return _stdDeviance ?? 0f; }
      set { _stdDeviance = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stdDevianceSpecified {
      get { return _stdDeviance != null; }
      set { if (value == (_stdDeviance == null)) _stdDeviance = value ? stdDeviance : (float?)null; }
    }
    private bool ShouldSerializestdDeviance() { return stdDevianceSpecified; }
    private void ResetstdDeviance() { stdDevianceSpecified = false; }

    /// <summary>
    /// Field 118, nested message, key 0xB2 0x07. Null when absent.
    /// </summary>
    private MinMaxMsg _timeToCatch;
    [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name = @"timeToCatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MinMaxMsg timeToCatch {
      get { return _timeToCatch; }
      set { _timeToCatch = value; }
    }

    /// <summary>
    /// Field 119, varint int, key 0xB8 0x07.
    /// </summary>
    private int? _timeToTickBeforeDuelEnd;
    [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name = @"timeToTickBeforeDuelEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timeToTickBeforeDuelEnd {
      get { return _timeToTickBeforeDuelEnd ?? 0; }
      set { _timeToTickBeforeDuelEnd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeToTickBeforeDuelEndSpecified {
      get { return _timeToTickBeforeDuelEnd != null; }
      set { if (value == (_timeToTickBeforeDuelEnd == null)) _timeToTickBeforeDuelEnd = value ? timeToTickBeforeDuelEnd : (int?)null; }
    }
    private bool ShouldSerializetimeToTickBeforeDuelEnd() { return timeToTickBeforeDuelEndSpecified; }
    private void ResettimeToTickBeforeDuelEnd() { timeToTickBeforeDuelEndSpecified = false; }

    /// <summary>
    /// Field 120, varint int, key 0xC0 0x07.
    /// </summary>
    private int? _timedBoosterNotificationTime;
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name = @"timedBoosterNotificationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timedBoosterNotificationTime {
      get { return _timedBoosterNotificationTime ?? 0; }
      set { _timedBoosterNotificationTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timedBoosterNotificationTimeSpecified {
      get { return _timedBoosterNotificationTime != null; }
      set { if (value == (_timedBoosterNotificationTime == null)) _timedBoosterNotificationTime = value ? timedBoosterNotificationTime : (int?)null; }
    }
    private bool ShouldSerializetimedBoosterNotificationTime() { return timedBoosterNotificationTimeSpecified; }
    private void ResettimedBoosterNotificationTime() { timedBoosterNotificationTimeSpecified = false; }

    /// <summary>
    /// Field 121, varint int, key 0xC8 0x07.
    /// </summary>
    private int? _tutorialFishingCount;
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name = @"tutorialFishingCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tutorialFishingCount {
      get { return _tutorialFishingCount ?? 0; }
      set { _tutorialFishingCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tutorialFishingCountSpecified {
      get { return _tutorialFishingCount != null; }
      set { if (value == (_tutorialFishingCount == null)) _tutorialFishingCount = value ? tutorialFishingCount : (int?)null; }
    }
    private bool ShouldSerializetutorialFishingCount() { return tutorialFishingCountSpecified; }
    private void ResettutorialFishingCount() { tutorialFishingCountSpecified = false; }

    /// <summary>
    /// Field 122, fixed float, key 0xD5 0x07.
    /// </summary>
    private float? _velocityAgressionModifier;
    [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name = @"velocityAgressionModifier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float velocityAgressionModifier {
      get { return _velocityAgressionModifier ?? 0f; }
      set { _velocityAgressionModifier = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool velocityAgressionModifierSpecified {
      get { return _velocityAgressionModifier != null; }
      set { if (value == (_velocityAgressionModifier == null)) _velocityAgressionModifier = value ? velocityAgressionModifier : (float?)null; }
    }
    private bool ShouldSerializevelocityAgressionModifier() { return velocityAgressionModifierSpecified; }
    private void ResetvelocityAgressionModifier() { velocityAgressionModifierSpecified = false; }

    /// <summary>
    /// Field 123, fixed float, key 0xDD 0x07.
    /// </summary>
    private float? _veryBigFishModifier;
    [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name = @"veryBigFishModifier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float veryBigFishModifier {
      get { return _veryBigFishModifier ?? 0f; }
      set { _veryBigFishModifier = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool veryBigFishModifierSpecified {
      get { return _veryBigFishModifier != null; }
      set { if (value == (_veryBigFishModifier == null)) _veryBigFishModifier = value ? veryBigFishModifier : (float?)null; }
    }
    private bool ShouldSerializeveryBigFishModifier() { return veryBigFishModifierSpecified; }
    private void ResetveryBigFishModifier() { veryBigFishModifierSpecified = false; }

    /// <summary>
    /// Field 124, fixed float, key 0xE5 0x07.
    /// </summary>
    private float? _waitMaxTime;
    [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name = @"waitMaxTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float waitMaxTime {
      get { return _waitMaxTime ?? 0f; }
      set { _waitMaxTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool waitMaxTimeSpecified {
      get { return _waitMaxTime != null; }
      set { if (value == (_waitMaxTime == null)) _waitMaxTime = value ? waitMaxTime : (float?)null; }
    }
    private bool ShouldSerializewaitMaxTime() { return waitMaxTimeSpecified; }
    private void ResetwaitMaxTime() { waitMaxTimeSpecified = false; }

    /// <summary>
    /// Field 125, fixed float, key value 1005 written 0xED 0x07; this is the highest field number
    /// in the contract.
    /// </summary>
    private float? _weightRangeFail;
    [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name = @"weightRangeFail", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float weightRangeFail {
      get { return _weightRangeFail ?? 0f; }
      set { _weightRangeFail = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weightRangeFailSpecified {
      get { return _weightRangeFail != null; }
      set { if (value == (_weightRangeFail == null)) _weightRangeFail = value ? weightRangeFail : (float?)null; }
    }
    private bool ShouldSerializeweightRangeFail() { return weightRangeFailSpecified; }
    private void ResetweightRangeFail() { weightRangeFailSpecified = false; }

    /// <summary>
    /// Holds any fields whose numbers match none of the tags above, so they can be written back out
    /// unchanged. It stays null until the extension accessor below is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference.
    /// protobuf-net calls it while reading (with createIfMissing true) to store unknown fields, and
    /// while writing (with false) to replay them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      // Passing the field by ref lets the library create the extension store lazily and assign it
      // back here on first need; with createIfMissing false and nothing stored, no store is
      // created.
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}

#endregion Designer generated code
