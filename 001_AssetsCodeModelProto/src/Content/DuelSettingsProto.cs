/*
 * Gathers duel tuning values into one protobuf-net message: flags, integer timeouts and counts,
 * float display times, two MinMaxProto ranges, a LoseStreakMatchingProto block and a list of tip
 * strings. Each scalar sits in a nullable backing field where null means the value was not sent;
 * its getter falls back to false, 0 or 0f, and its Specified flag reports and toggles presence.
 * Nested messages have no flag and read null when absent. The tip list is always present and may
 * be empty. Fields use tags 1 to 31, with 12 not assigned.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DuelSettingsProto")]
  public class DuelSettingsProto : IExtensible
  {
    /// <summary>
    /// A bool carries no DataFormat and goes on the wire as a one-byte varint, 0 or 1.
    /// </summary>
    private bool? _allowPrefferedFishery;
    [ProtoMember(1, Name=@"allowPrefferedFishery")]
    public bool allowPrefferedFishery { get { return _allowPrefferedFishery ?? default(bool); } set { _allowPrefferedFishery = value; } }
    [XmlIgnore]
    public bool allowPrefferedFisherySpecified { get { return _allowPrefferedFishery != null; } set { if (value == (_allowPrefferedFishery == null)) _allowPrefferedFishery = value ? this.allowPrefferedFishery : (bool?)null; } }

    private int? _boosterInstantOpenPriceDropTime;
    /// <summary>
    /// TwosComplement writes ints as plain varints. For example, 300 takes two bytes, while any
    /// negative value takes ten.
    /// </summary>
    [ProtoMember(2, Name=@"boosterInstantOpenPriceDropTime", DataFormat = DataFormat.TwosComplement)]
    public int boosterInstantOpenPriceDropTime { get { return _boosterInstantOpenPriceDropTime ?? default(int); } set { _boosterInstantOpenPriceDropTime = value; } }
    /// <summary>
    /// Setting this flag to true when a value is already present leaves the stored number as it is;
    /// 45 stays 45.
    /// </summary>
    [XmlIgnore]
    public bool boosterInstantOpenPriceDropTimeSpecified { get { return _boosterInstantOpenPriceDropTime != null; } set { if (value == (_boosterInstantOpenPriceDropTime == null)) _boosterInstantOpenPriceDropTime = value ? this.boosterInstantOpenPriceDropTime : (int?)null; } }

    private int? _dailyRewardedWinDuelNumber;
    [ProtoMember(3, Name=@"dailyRewardedWinDuelNumber", DataFormat = DataFormat.TwosComplement)]
    public int dailyRewardedWinDuelNumber { get { return _dailyRewardedWinDuelNumber ?? default(int); } set { _dailyRewardedWinDuelNumber = value; } }
    /// <summary>
    /// An unset count reads 0, the same as an explicit 0; dailyRewardedWinDuelNumberSpecified is
    /// the only way to tell them apart.
    /// </summary>
    [XmlIgnore]
    public bool dailyRewardedWinDuelNumberSpecified { get { return _dailyRewardedWinDuelNumber != null; } set { if (value == (_dailyRewardedWinDuelNumber == null)) _dailyRewardedWinDuelNumber = value ? this.dailyRewardedWinDuelNumber : (int?)null; } }

    private bool? _duelChatEnabled;
    [ProtoMember(4, Name=@"duelChatEnabled")]
    public bool duelChatEnabled { get { return _duelChatEnabled ?? default(bool); } set { _duelChatEnabled = value; } }
    [XmlIgnore]
    public bool duelChatEnabledSpecified { get { return _duelChatEnabled != null; } set { if (value == (_duelChatEnabled == null)) _duelChatEnabled = value ? this.duelChatEnabled : (bool?)null; } }

    private float? _duelChatMinimalTimeBetweenMessages;
    /// <summary>
    /// FixedSize writes each float as exactly four bytes whatever its value, unlike the varint ints
    /// around it.
    /// </summary>
    [ProtoMember(5, Name=@"duelChatMinimalTimeBetweenMessages", DataFormat = DataFormat.FixedSize)]
    public float duelChatMinimalTimeBetweenMessages { get { return _duelChatMinimalTimeBetweenMessages ?? default(float); } set { _duelChatMinimalTimeBetweenMessages = value; } }
    [XmlIgnore]
    public bool duelChatMinimalTimeBetweenMessagesSpecified { get { return _duelChatMinimalTimeBetweenMessages != null; } set { if (value == (_duelChatMinimalTimeBetweenMessages == null)) _duelChatMinimalTimeBetweenMessages = value ? this.duelChatMinimalTimeBetweenMessages : (float?)null; } }

    private float? _duelChatShowTime;
    [ProtoMember(6, Name=@"duelChatShowTime", DataFormat = DataFormat.FixedSize)]
    public float duelChatShowTime { get { return _duelChatShowTime ?? default(float); } set { _duelChatShowTime = value; } }
    /// <summary>
    /// Assigning any float here, 0f included, marks duelChatShowTime present.
    /// </summary>
    [XmlIgnore]
    public bool duelChatShowTimeSpecified { get { return _duelChatShowTime != null; } set { if (value == (_duelChatShowTime == null)) _duelChatShowTime = value ? this.duelChatShowTime : (float?)null; } }

    private int? _duelConfirmTimeoutMsc;
    [ProtoMember(7, Name=@"duelConfirmTimeoutMsc", DataFormat = DataFormat.TwosComplement)]
    public int duelConfirmTimeoutMsc { get { return _duelConfirmTimeoutMsc ?? default(int); } set { _duelConfirmTimeoutMsc = value; } }
    [XmlIgnore]
    public bool duelConfirmTimeoutMscSpecified { get { return _duelConfirmTimeoutMsc != null; } set { if (value == (_duelConfirmTimeoutMsc == null)) _duelConfirmTimeoutMsc = value ? this.duelConfirmTimeoutMsc : (int?)null; } }

    private int? _duelRankingTopSize;
    [ProtoMember(8, Name=@"duelRankingTopSize", DataFormat = DataFormat.TwosComplement)]
    public int duelRankingTopSize { get { return _duelRankingTopSize ?? default(int); } set { _duelRankingTopSize = value; } }
    [XmlIgnore]
    public bool duelRankingTopSizeSpecified { get { return _duelRankingTopSize != null; } set { if (value == (_duelRankingTopSize == null)) _duelRankingTopSize = value ? this.duelRankingTopSize : (int?)null; } }

    private int? _eloDivisior;
    [ProtoMember(9, Name=@"eloDivisior", DataFormat = DataFormat.TwosComplement)]
    public int eloDivisior { get { return _eloDivisior ?? default(int); } set { _eloDivisior = value; } }
    [XmlIgnore]
    public bool eloDivisiorSpecified { get { return _eloDivisior != null; } set { if (value == (_eloDivisior == null)) _eloDivisior = value ? this.eloDivisior : (int?)null; } }

    private int? _endLeagueLockTime;
    [ProtoMember(10, Name=@"endLeagueLockTime", DataFormat = DataFormat.TwosComplement)]
    public int endLeagueLockTime { get { return _endLeagueLockTime ?? default(int); } set { _endLeagueLockTime = value; } }
    [XmlIgnore]
    public bool endLeagueLockTimeSpecified { get { return _endLeagueLockTime != null; } set { if (value == (_endLeagueLockTime == null)) _endLeagueLockTime = value ? this.endLeagueLockTime : (int?)null; } }

    private int? _fishChooseTimeout;
    [ProtoMember(11, Name=@"fishChooseTimeout", DataFormat = DataFormat.TwosComplement)]
    public int fishChooseTimeout { get { return _fishChooseTimeout ?? default(int); } set { _fishChooseTimeout = value; } }
    [XmlIgnore]
    public bool fishChooseTimeoutSpecified { get { return _fishChooseTimeout != null; } set { if (value == (_fishChooseTimeout == null)) _fishChooseTimeout = value ? this.fishChooseTimeout : (int?)null; } }

    private int? _initialPoints;
    /// <summary>
    /// Tag 13 follows tag 11 directly. Because nothing here claims 12, a field 12 arriving on the
    /// wire binds to no property and is held in the extension object instead.
    /// </summary>
    [ProtoMember(13, Name=@"initialPoints", DataFormat = DataFormat.TwosComplement)]
    public int initialPoints { get { return _initialPoints ?? default(int); } set { _initialPoints = value; } }
    [XmlIgnore]
    public bool initialPointsSpecified { get { return _initialPoints != null; } set { if (value == (_initialPoints == null)) _initialPoints = value ? this.initialPoints : (int?)null; } }

    private int? _legendFirstResetTimestamp;
    /// <summary>
    /// This is a 32-bit signed int, so it cannot hold values above 2147483647.
    /// </summary>
    [ProtoMember(14, Name=@"legendFirstResetTimestamp", DataFormat = DataFormat.TwosComplement)]
    public int legendFirstResetTimestamp { get { return _legendFirstResetTimestamp ?? default(int); } set { _legendFirstResetTimestamp = value; } }
    [XmlIgnore]
    public bool legendFirstResetTimestampSpecified { get { return _legendFirstResetTimestamp != null; } set { if (value == (_legendFirstResetTimestamp == null)) _legendFirstResetTimestamp = value ? this.legendFirstResetTimestamp : (int?)null; } }

    private int? _legendResetTimeout;
    [ProtoMember(15, Name=@"legendResetTimeout", DataFormat = DataFormat.TwosComplement)]
    public int legendResetTimeout { get { return _legendResetTimeout ?? default(int); } set { _legendResetTimeout = value; } }
    /// <summary>
    /// Turning this flag off drops legendResetTimeout from the output, even if a nonzero value was
    /// stored.
    /// </summary>
    [XmlIgnore]
    public bool legendResetTimeoutSpecified { get { return _legendResetTimeout != null; } set { if (value == (_legendResetTimeout == null)) _legendResetTimeout = value ? this.legendResetTimeout : (int?)null; } }

    private int? _maxLevelToShowDuelButtonHint;
    [ProtoMember(16, Name=@"maxLevelToShowDuelButtonHint", DataFormat = DataFormat.TwosComplement)]
    public int maxLevelToShowDuelButtonHint { get { return _maxLevelToShowDuelButtonHint ?? default(int); } set { _maxLevelToShowDuelButtonHint = value; } }
    [XmlIgnore]
    public bool maxLevelToShowDuelButtonHintSpecified { get { return _maxLevelToShowDuelButtonHint != null; } set { if (value == (_maxLevelToShowDuelButtonHint == null)) _maxLevelToShowDuelButtonHint = value ? this.maxLevelToShowDuelButtonHint : (int?)null; } }

    private int? _maxLevelToShowLureHand;
    [ProtoMember(17, Name=@"maxLevelToShowLureHand", DataFormat = DataFormat.TwosComplement)]
    public int maxLevelToShowLureHand { get { return _maxLevelToShowLureHand ?? default(int); } set { _maxLevelToShowLureHand = value; } }
    [XmlIgnore]
    public bool maxLevelToShowLureHandSpecified { get { return _maxLevelToShowLureHand != null; } set { if (value == (_maxLevelToShowLureHand == null)) _maxLevelToShowLureHand = value ? this.maxLevelToShowLureHand : (int?)null; } }

    private int? _numberOfWaitingBoosters;
    [ProtoMember(18, Name=@"numberOfWaitingBoosters", DataFormat = DataFormat.TwosComplement)]
    public int numberOfWaitingBoosters { get { return _numberOfWaitingBoosters ?? default(int); } set { _numberOfWaitingBoosters = value; } }
    [XmlIgnore]
    public bool numberOfWaitingBoostersSpecified { get { return _numberOfWaitingBoosters != null; } set { if (value == (_numberOfWaitingBoosters == null)) _numberOfWaitingBoosters = value ? this.numberOfWaitingBoosters : (int?)null; } }

    private float? _opponentFishShowTime;
    /// <summary>
    /// opponentFishShowTime and opponentFishingFailShowTime are both four-byte floats, and setting
    /// either to 0f still marks it present.
    /// </summary>
    [ProtoMember(19, Name=@"opponentFishShowTime", DataFormat = DataFormat.FixedSize)]
    public float opponentFishShowTime { get { return _opponentFishShowTime ?? default(float); } set { _opponentFishShowTime = value; } }
    [XmlIgnore]
    public bool opponentFishShowTimeSpecified { get { return _opponentFishShowTime != null; } set { if (value == (_opponentFishShowTime == null)) _opponentFishShowTime = value ? this.opponentFishShowTime : (float?)null; } }

    private float? _opponentFishingFailShowTime;
    [ProtoMember(20, Name=@"opponentFishingFailShowTime", DataFormat = DataFormat.FixedSize)]
    public float opponentFishingFailShowTime { get { return _opponentFishingFailShowTime ?? default(float); } set { _opponentFishingFailShowTime = value; } }
    [XmlIgnore]
    public bool opponentFishingFailShowTimeSpecified { get { return _opponentFishingFailShowTime != null; } set { if (value == (_opponentFishingFailShowTime == null)) _opponentFishingFailShowTime = value ? this.opponentFishingFailShowTime : (float?)null; } }

    private int? _opponentLockTimeout;
    [ProtoMember(21, Name=@"opponentLockTimeout", DataFormat = DataFormat.TwosComplement)]
    public int opponentLockTimeout { get { return _opponentLockTimeout ?? default(int); } set { _opponentLockTimeout = value; } }
    [XmlIgnore]
    public bool opponentLockTimeoutSpecified { get { return _opponentLockTimeout != null; } set { if (value == (_opponentLockTimeout == null)) _opponentLockTimeout = value ? this.opponentLockTimeout : (int?)null; } }

    private MinMaxProto _pointsGainRange;
    /// <summary>
    /// A nested MinMaxProto with no presence flag: null means not sent, and the getter hands back
    /// null rather than an empty range, so readers must test for null first.
    /// </summary>
    [ProtoMember(22, Name=@"pointsGainRange")]
    public MinMaxProto pointsGainRange { get { return _pointsGainRange; } set { _pointsGainRange = value; } }

    private MinMaxProto _pointsLossRange;
    /// <summary>
    /// Follows the same null-for-absent rule as pointsGainRange. The two ranges are independent,
    /// and either may be missing.
    /// </summary>
    [ProtoMember(23, Name=@"pointsLossRange")]
    public MinMaxProto pointsLossRange { get { return _pointsLossRange; } set { _pointsLossRange = value; } }

    private int? _secondsToDisplayButtonQuitDuel;
    [ProtoMember(24, Name=@"secondsToDisplayButtonQuitDuel", DataFormat = DataFormat.TwosComplement)]
    public int secondsToDisplayButtonQuitDuel { get { return _secondsToDisplayButtonQuitDuel ?? default(int); } set { _secondsToDisplayButtonQuitDuel = value; } }
    [XmlIgnore]
    public bool secondsToDisplayButtonQuitDuelSpecified { get { return _secondsToDisplayButtonQuitDuel != null; } set { if (value == (_secondsToDisplayButtonQuitDuel == null)) _secondsToDisplayButtonQuitDuel = value ? this.secondsToDisplayButtonQuitDuel : (int?)null; } }

    private int? _serverAutoChooseFishTime;
    [ProtoMember(25, Name=@"serverAutoChooseFishTime", DataFormat = DataFormat.TwosComplement)]
    public int serverAutoChooseFishTime { get { return _serverAutoChooseFishTime ?? default(int); } set { _serverAutoChooseFishTime = value; } }
    [XmlIgnore]
    public bool serverAutoChooseFishTimeSpecified { get { return _serverAutoChooseFishTime != null; } set { if (value == (_serverAutoChooseFishTime == null)) _serverAutoChooseFishTime = value ? this.serverAutoChooseFishTime : (int?)null; } }

    private bool? _showOpponentFish;
    [ProtoMember(26, Name=@"showOpponentFish")]
    public bool showOpponentFish { get { return _showOpponentFish ?? default(bool); } set { _showOpponentFish = value; } }
    /// <summary>
    /// Like the other bools, an unset showOpponentFish reads false, so a sent false and an absent
    /// value match unless this flag is checked.
    /// </summary>
    [XmlIgnore]
    public bool showOpponentFishSpecified { get { return _showOpponentFish != null; } set { if (value == (_showOpponentFish == null)) _showOpponentFish = value ? this.showOpponentFish : (bool?)null; } }

    private int? _timeToShowDuelButtonHint;
    [ProtoMember(27, Name=@"timeToShowDuelButtonHint", DataFormat = DataFormat.TwosComplement)]
    public int timeToShowDuelButtonHint { get { return _timeToShowDuelButtonHint ?? default(int); } set { _timeToShowDuelButtonHint = value; } }
    [XmlIgnore]
    public bool timeToShowDuelButtonHintSpecified { get { return _timeToShowDuelButtonHint != null; } set { if (value == (_timeToShowDuelButtonHint == null)) _timeToShowDuelButtonHint = value ? this.timeToShowDuelButtonHint : (int?)null; } }

    /// <summary>
    /// timeToShowDuelButtonHint is an int varint, while timeToShowLureHand at tag 28 is a four-byte
    /// float, so the two hint timings do not share a wire type.
    /// </summary>
    private float? _timeToShowLureHand;
    [ProtoMember(28, Name=@"timeToShowLureHand", DataFormat = DataFormat.FixedSize)]
    public float timeToShowLureHand { get { return _timeToShowLureHand ?? default(float); } set { _timeToShowLureHand = value; } }
    [XmlIgnore]
    public bool timeToShowLureHandSpecified { get { return _timeToShowLureHand != null; } set { if (value == (_timeToShowLureHand == null)) _timeToShowLureHand = value ? this.timeToShowLureHand : (float?)null; } }

    /// <summary>
    /// Created at construction and readonly, so the list is never null and cannot be swapped out.
    /// Each entry is written as its own tag 29 string, and an empty list writes nothing. Reading
    /// into an object that already holds tips appends rather than replaces.
    /// </summary>
    private readonly List<string> _waitingForOpponentTips = new List<string>();
    [ProtoMember(29, Name=@"waitingForOpponentTips")]
    public List<string> waitingForOpponentTips { get { return _waitingForOpponentTips; } }

    private int? _winNumberToELO;
    [ProtoMember(30, Name=@"winNumberToELO", DataFormat = DataFormat.TwosComplement)]
    public int winNumberToELO { get { return _winNumberToELO ?? default(int); } set { _winNumberToELO = value; } }
    /// <summary>
    /// Unset reads 0; only the flag shows whether winNumberToELO was actually sent.
    /// </summary>
    [XmlIgnore]
    public bool winNumberToELOSpecified { get { return _winNumberToELO != null; } set { if (value == (_winNumberToELO == null)) _winNumberToELO = value ? this.winNumberToELO : (int?)null; } }

    private LoseStreakMatchingProto _loseStreakMatching;
    /// <summary>
    /// The nested message at tag 31, the highest tag in this contract; it is null when absent and
    /// written only when non-null.
    /// </summary>
    [ProtoMember(31, Name=@"loseStreakMatching")]
    public LoseStreakMatchingProto loseStreakMatching { get { return _loseStreakMatching; } set { _loseStreakMatching = value; } }

    /// <summary>
    /// Keeps any field this contract does not declare, tag 12 included, so it is written back
    /// unchanged on the next serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
