/*
 * Gathers clan-wide tuning values into one protobuf-net contract with 33 numbered fields. Time and
 * size limits are ints and role names are strings. Nested MinMax, price and wall-limit messages
 * sit alongside lists of donation rewards, ranking influences, kick cooldowns, lure exchange rates
 * and trophy thresholds. Every int and string member keeps a nullable backing field so that
 * presence survives a round trip, exposed through a matching *Specified flag that XmlIgnore keeps
 * out of XML output. Nested messages read as null when absent, lists start empty and are filled in
 * place, and unknown fields are preserved through the extension object.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanSettingsProto")]
  public class ClanSettingsProto : IExtensible
  {
    /// <summary>
    /// Like every int member here, the getter returns 0 when the field was never set, which matches
    /// an explicit 0; callers that need the difference must read applicationTTLSpecified. No unit
    /// is attached to the value in this class.
    /// </summary>
    private int? _applicationTTL;
    [ProtoMember(1, Name=@"applicationTTL", DataFormat = DataFormat.TwosComplement)]
    public int applicationTTL { get { return _applicationTTL ?? default(int); } set { _applicationTTL = value; } }
    /// <summary>
    /// The setter acts only when the requested state differs from the current one. Setting
    /// applicationTTLSpecified to true on an unset field stores 0 and marks it present, setting it
    /// to false stores null, and repeating the current state does nothing.
    /// </summary>
    [XmlIgnore]
    public bool applicationTTLSpecified { get { return _applicationTTL != null; } set { if (value == (_applicationTTL == null)) _applicationTTL = value ? this.applicationTTL : (int?)null; } }

    private int? _cardRequestReminderTime;
    [ProtoMember(2, Name=@"cardRequestReminderTime", DataFormat = DataFormat.TwosComplement)]
    public int cardRequestReminderTime { get { return _cardRequestReminderTime ?? default(int); } set { _cardRequestReminderTime = value; } }
    [XmlIgnore]
    public bool cardRequestReminderTimeSpecified { get { return _cardRequestReminderTime != null; } set { if (value == (_cardRequestReminderTime == null)) _cardRequestReminderTime = value ? this.cardRequestReminderTime : (int?)null; } }

    /// <summary>
    /// clanChestCooldown, clanChestDuration and clanChestStartTime are three separate fields with
    /// no computed relation here. For example, no chest end time is derived from start plus
    /// duration in this class.
    /// </summary>
    private int? _clanChestCooldown;
    [ProtoMember(3, Name=@"clanChestCooldown", DataFormat = DataFormat.TwosComplement)]
    public int clanChestCooldown { get { return _clanChestCooldown ?? default(int); } set { _clanChestCooldown = value; } }
    [XmlIgnore]
    public bool clanChestCooldownSpecified { get { return _clanChestCooldown != null; } set { if (value == (_clanChestCooldown == null)) _clanChestCooldown = value ? this.clanChestCooldown : (int?)null; } }

    private int? _clanChestDuration;
    [ProtoMember(4, Name=@"clanChestDuration", DataFormat = DataFormat.TwosComplement)]
    public int clanChestDuration { get { return _clanChestDuration ?? default(int); } set { _clanChestDuration = value; } }
    [XmlIgnore]
    public bool clanChestDurationSpecified { get { return _clanChestDuration != null; } set { if (value == (_clanChestDuration == null)) _clanChestDuration = value ? this.clanChestDuration : (int?)null; } }

    /// <summary>
    /// Written as a plain varint, so a negative start time takes ten bytes; no range check is done.
    /// </summary>
    private int? _clanChestStartTime;
    [ProtoMember(5, Name=@"clanChestStartTime", DataFormat = DataFormat.TwosComplement)]
    public int clanChestStartTime { get { return _clanChestStartTime ?? default(int); } set { _clanChestStartTime = value; } }
    [XmlIgnore]
    public bool clanChestStartTimeSpecified { get { return _clanChestStartTime != null; } set { if (value == (_clanChestStartTime == null)) _clanChestStartTime = value ? this.clanChestStartTime : (int?)null; } }

    /// <summary>
    /// A nested MinMaxProto with no Specified flag: an absent length rule is a null reference, so
    /// callers must null-check before reading its bounds.
    /// </summary>
    private MinMaxProto _clanDescriptionLength;
    [ProtoMember(6, Name=@"clanDescriptionLength")]
    public MinMaxProto clanDescriptionLength { get { return _clanDescriptionLength; } set { _clanDescriptionLength = value; } }

    private MinMaxProto _clanNameLength;
    [ProtoMember(7, Name=@"clanNameLength")]
    public MinMaxProto clanNameLength { get { return _clanNameLength; } set { _clanNameLength = value; } }

    /// <summary>
    /// Packed: all thresholds are written as one length-delimited field 8 holding back-to-back
    /// varints, rather than one tag per value. The list keeps wire order, and duplicates are kept.
    /// </summary>
    private readonly List<int> _clanRequiredThropiesThresholds = new List<int>();
    [ProtoMember(8, Name=@"clanRequiredThropiesThresholds", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
    public List<int> clanRequiredThropiesThresholds { get { return _clanRequiredThropiesThresholds; } }

    /// <summary>
    /// An opaque string: this class neither parses nor checks it, and it reads "" when absent.
    /// </summary>
    private string _clanSearchFunction;
    [ProtoMember(9, Name=@"clanSearchFunction")]
    public string clanSearchFunction { get { return _clanSearchFunction ?? ""; } set { _clanSearchFunction = value; } }
    [XmlIgnore]
    public bool clanSearchFunctionSpecified { get { return _clanSearchFunction != null; } set { if (value == (_clanSearchFunction == null)) _clanSearchFunction = value ? this.clanSearchFunction : (string)null; } }

    /// <summary>
    /// clanSize reads 0 when unset, the same as a cap of 0; clanSizeSpecified tells the two apart.
    /// </summary>
    private int? _clanSize;
    [ProtoMember(10, Name=@"clanSize", DataFormat = DataFormat.TwosComplement)]
    public int clanSize { get { return _clanSize ?? default(int); } set { _clanSize = value; } }
    [XmlIgnore]
    public bool clanSizeSpecified { get { return _clanSize != null; } set { if (value == (_clanSize == null)) _clanSize = value ? this.clanSize : (int?)null; } }

    /// <summary>
    /// createPrice is a nested PriceModelProto; null means no price was sent.
    /// </summary>
    private PriceModelProto _createPrice;
    [ProtoMember(11, Name=@"createPrice")]
    public PriceModelProto createPrice { get { return _createPrice; } set { _createPrice = value; } }

    /// <summary>
    /// A readonly list that is never null. Merging a second ClanSettingsProto into this one appends
    /// its donation rewards after the existing ones rather than replacing them.
    /// </summary>
    private readonly List<DonationRewardProto> _donationRewards = new List<DonationRewardProto>();
    [ProtoMember(12, Name=@"donationRewards")]
    public List<DonationRewardProto> donationRewards { get { return _donationRewards; } }

    /// <summary>
    /// donationStatsDuration and donationStatsFirstResetTimestamp are independent ints; no reset
    /// schedule is computed from them in this class.
    /// </summary>
    private int? _donationStatsDuration;
    [ProtoMember(13, Name=@"donationStatsDuration", DataFormat = DataFormat.TwosComplement)]
    public int donationStatsDuration { get { return _donationStatsDuration ?? default(int); } set { _donationStatsDuration = value; } }
    [XmlIgnore]
    public bool donationStatsDurationSpecified { get { return _donationStatsDuration != null; } set { if (value == (_donationStatsDuration == null)) _donationStatsDuration = value ? this.donationStatsDuration : (int?)null; } }

    /// <summary>
    /// Stored as a 32-bit int, so no value above int.MaxValue (2147483647) can be held, and the
    /// class does no date conversion.
    /// </summary>
    private int? _donationStatsFirstResetTimestamp;
    [ProtoMember(14, Name=@"donationStatsFirstResetTimestamp", DataFormat = DataFormat.TwosComplement)]
    public int donationStatsFirstResetTimestamp { get { return _donationStatsFirstResetTimestamp ?? default(int); } set { _donationStatsFirstResetTimestamp = value; } }
    [XmlIgnore]
    public bool donationStatsFirstResetTimestampSpecified { get { return _donationStatsFirstResetTimestamp != null; } set { if (value == (_donationStatsFirstResetTimestamp == null)) _donationStatsFirstResetTimestamp = value ? this.donationStatsFirstResetTimestamp : (int?)null; } }

    private string _id;
    [ProtoMember(15, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Each InfluenceOnClanRankingProto arrives as its own field-16 entry and is added in wire
    /// order.
    /// </summary>
    private readonly List<InfluenceOnClanRankingProto> _influenceOnRanking = new List<InfluenceOnClanRankingProto>();
    [ProtoMember(16, Name=@"influenceOnRanking")]
    public List<InfluenceOnClanRankingProto> influenceOnRanking { get { return _influenceOnRanking; } }

    /// <summary>
    /// Several ClanKickCooldownProto entries may share an id; they are kept as separate items.
    /// </summary>
    private readonly List<ClanKickCooldownProto> _kickCooldowns = new List<ClanKickCooldownProto>();
    [ProtoMember(17, Name=@"kickCooldowns")]
    public List<ClanKickCooldownProto> kickCooldowns { get { return _kickCooldowns; } }

    /// <summary>
    /// leagueRankingPlaceMessageLimit, clanBoardMessageLimit and maxWallMessageLength are separate
    /// caps, and each reads 0 when unset.
    /// </summary>
    private int? _leagueRankingPlaceMessageLimit;
    [ProtoMember(18, Name=@"leagueRankingPlaceMessageLimit", DataFormat = DataFormat.TwosComplement)]
    public int leagueRankingPlaceMessageLimit { get { return _leagueRankingPlaceMessageLimit ?? default(int); } set { _leagueRankingPlaceMessageLimit = value; } }
    [XmlIgnore]
    public bool leagueRankingPlaceMessageLimitSpecified { get { return _leagueRankingPlaceMessageLimit != null; } set { if (value == (_leagueRankingPlaceMessageLimit == null)) _leagueRankingPlaceMessageLimit = value ? this.leagueRankingPlaceMessageLimit : (int?)null; } }

    private readonly List<LureRarityExchangeRatesProto> _lureRarityExchangeRates = new List<LureRarityExchangeRatesProto>();
    /// <summary>
    /// Filled in place like the other lists. The property has no setter, so entries can only be
    /// removed by changing the list's contents.
    /// </summary>
    [ProtoMember(19, Name=@"lureRarityExchangeRates")]
    public List<LureRarityExchangeRatesProto> lureRarityExchangeRates { get { return _lureRarityExchangeRates; } }

    private int? _maxWallMessageLength;
    [ProtoMember(20, Name=@"maxWallMessageLength", DataFormat = DataFormat.TwosComplement)]
    public int maxWallMessageLength { get { return _maxWallMessageLength ?? default(int); } set { _maxWallMessageLength = value; } }
    [XmlIgnore]
    public bool maxWallMessageLengthSpecified { get { return _maxWallMessageLength != null; } set { if (value == (_maxWallMessageLength == null)) _maxWallMessageLength = value ? this.maxWallMessageLength : (int?)null; } }

    private int? _maximumClanSearchResultsCount;
    [ProtoMember(21, Name=@"maximumClanSearchResultsCount", DataFormat = DataFormat.TwosComplement)]
    public int maximumClanSearchResultsCount { get { return _maximumClanSearchResultsCount ?? default(int); } set { _maximumClanSearchResultsCount = value; } }
    [XmlIgnore]
    public bool maximumClanSearchResultsCountSpecified { get { return _maximumClanSearchResultsCount != null; } set { if (value == (_maximumClanSearchResultsCount == null)) _maximumClanSearchResultsCount = value ? this.maximumClanSearchResultsCount : (int?)null; } }

    /// <summary>
    /// Roles are plain strings here, not enum values. minimumRoleToEdit,
    /// minimumRoleToGetApplications and minimumRoleToInvite are compared nowhere in this class, and
    /// any spelling is accepted.
    /// </summary>
    private string _minimumRoleToEdit;
    [ProtoMember(22, Name=@"minimumRoleToEdit")]
    public string minimumRoleToEdit { get { return _minimumRoleToEdit ?? ""; } set { _minimumRoleToEdit = value; } }
    [XmlIgnore]
    public bool minimumRoleToEditSpecified { get { return _minimumRoleToEdit != null; } set { if (value == (_minimumRoleToEdit == null)) _minimumRoleToEdit = value ? this.minimumRoleToEdit : (string)null; } }

    private string _minimumRoleToGetApplications;
    [ProtoMember(23, Name=@"minimumRoleToGetApplications")]
    public string minimumRoleToGetApplications { get { return _minimumRoleToGetApplications ?? ""; } set { _minimumRoleToGetApplications = value; } }
    [XmlIgnore]
    public bool minimumRoleToGetApplicationsSpecified { get { return _minimumRoleToGetApplications != null; } set { if (value == (_minimumRoleToGetApplications == null)) _minimumRoleToGetApplications = value ? this.minimumRoleToGetApplications : (string)null; } }

    /// <summary>
    /// rankSize has no link to clanSize in this class; both are plain optional ints.
    /// </summary>
    private int? _rankSize;
    [ProtoMember(24, Name=@"rankSize", DataFormat = DataFormat.TwosComplement)]
    public int rankSize { get { return _rankSize ?? default(int); } set { _rankSize = value; } }
    [XmlIgnore]
    public bool rankSizeSpecified { get { return _rankSize != null; } set { if (value == (_rankSize == null)) _rankSize = value ? this.rankSize : (int?)null; } }

    /// <summary>
    /// wallAchievementsLimit is a nested ClanWallAchievementsLimitProto with no Specified flag, so
    /// absence shows as null.
    /// </summary>
    private ClanWallAchievementsLimitProto _wallAchievementsLimit;
    [ProtoMember(25, Name=@"wallAchievementsLimit")]
    public ClanWallAchievementsLimitProto wallAchievementsLimit { get { return _wallAchievementsLimit; } set { _wallAchievementsLimit = value; } }

    private int? _wallTrimValue;
    [ProtoMember(26, Name=@"wallTrimValue", DataFormat = DataFormat.TwosComplement)]
    public int wallTrimValue { get { return _wallTrimValue ?? default(int); } set { _wallTrimValue = value; } }
    [XmlIgnore]
    public bool wallTrimValueSpecified { get { return _wallTrimValue != null; } set { if (value == (_wallTrimValue == null)) _wallTrimValue = value ? this.wallTrimValue : (int?)null; } }

    /// <summary>
    /// Each value is identified on the wire by its field number, not by its property name or
    /// position. Renaming a property is therefore harmless, but renumbering one breaks reading
    /// existing data.
    /// </summary>
    private int? _clanBoardMessageLimit;
    [ProtoMember(27, Name=@"clanBoardMessageLimit", DataFormat = DataFormat.TwosComplement)]
    public int clanBoardMessageLimit { get { return _clanBoardMessageLimit ?? default(int); } set { _clanBoardMessageLimit = value; } }
    [XmlIgnore]
    public bool clanBoardMessageLimitSpecified { get { return _clanBoardMessageLimit != null; } set { if (value == (_clanBoardMessageLimit == null)) _clanBoardMessageLimit = value ? this.clanBoardMessageLimit : (int?)null; } }

    /// <summary>
    /// clanEventBucketSize and clanEventMinimumMembers both read 0 when unset; their Specified
    /// flags show whether a real value arrived.
    /// </summary>
    private int? _clanEventBucketSize;
    [ProtoMember(28, Name=@"clanEventBucketSize", DataFormat = DataFormat.TwosComplement)]
    public int clanEventBucketSize { get { return _clanEventBucketSize ?? default(int); } set { _clanEventBucketSize = value; } }
    [XmlIgnore]
    public bool clanEventBucketSizeSpecified { get { return _clanEventBucketSize != null; } set { if (value == (_clanEventBucketSize == null)) _clanEventBucketSize = value ? this.clanEventBucketSize : (int?)null; } }

    private int? _clanEventMinimumMembers;
    [ProtoMember(29, Name=@"clanEventMinimumMembers", DataFormat = DataFormat.TwosComplement)]
    public int clanEventMinimumMembers { get { return _clanEventMinimumMembers ?? default(int); } set { _clanEventMinimumMembers = value; } }
    [XmlIgnore]
    public bool clanEventMinimumMembersSpecified { get { return _clanEventMinimumMembers != null; } set { if (value == (_clanEventMinimumMembers == null)) _clanEventMinimumMembers = value ? this.clanEventMinimumMembers : (int?)null; } }

    /// <summary>
    /// invitationTTL and applicationTTL are separate fields with no shared unit or check here.
    /// </summary>
    private int? _invitationTTL;
    [ProtoMember(30, Name=@"invitationTTL", DataFormat = DataFormat.TwosComplement)]
    public int invitationTTL { get { return _invitationTTL ?? default(int); } set { _invitationTTL = value; } }
    [XmlIgnore]
    public bool invitationTTLSpecified { get { return _invitationTTL != null; } set { if (value == (_invitationTTL == null)) _invitationTTL = value ? this.invitationTTL : (int?)null; } }

    private int? _maxInvitationsToSinglePlayer;
    [ProtoMember(31, Name=@"maxInvitationsToSinglePlayer", DataFormat = DataFormat.TwosComplement)]
    public int maxInvitationsToSinglePlayer { get { return _maxInvitationsToSinglePlayer ?? default(int); } set { _maxInvitationsToSinglePlayer = value; } }
    [XmlIgnore]
    public bool maxInvitationsToSinglePlayerSpecified { get { return _maxInvitationsToSinglePlayer != null; } set { if (value == (_maxInvitationsToSinglePlayer == null)) _maxInvitationsToSinglePlayer = value ? this.maxInvitationsToSinglePlayer : (int?)null; } }

    private string _minimumRoleToInvite;
    [ProtoMember(32, Name=@"minimumRoleToInvite")]
    public string minimumRoleToInvite { get { return _minimumRoleToInvite ?? ""; } set { _minimumRoleToInvite = value; } }
    [XmlIgnore]
    public bool minimumRoleToInviteSpecified { get { return _minimumRoleToInvite != null; } set { if (value == (_minimumRoleToInvite == null)) _minimumRoleToInvite = value ? this.minimumRoleToInvite : (string)null; } }

    /// <summary>
    /// Field 33 is the highest number used, so a new member needs a number not taken by fields 1 to
    /// 33.
    /// </summary>
    private int? _clanSearchMaxPrestigePoints;
    [ProtoMember(33, Name=@"clanSearchMaxPrestigePoints", DataFormat = DataFormat.TwosComplement)]
    public int clanSearchMaxPrestigePoints { get { return _clanSearchMaxPrestigePoints ?? default(int); } set { _clanSearchMaxPrestigePoints = value; } }
    [XmlIgnore]
    public bool clanSearchMaxPrestigePointsSpecified { get { return _clanSearchMaxPrestigePoints != null; } set { if (value == (_clanSearchMaxPrestigePoints == null)) _clanSearchMaxPrestigePoints = value ? this.clanSearchMaxPrestigePoints : (int?)null; } }

    /// <summary>
    /// Fields this class does not declare are captured here on read and written back on write.
    /// Passing createIfMissing as true allocates the store on first use.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
