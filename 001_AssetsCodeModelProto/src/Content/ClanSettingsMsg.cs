/*
 * Holds one clan settings record as a protobuf-net contract that can be read from and written to
 * the protobuf wire format. It has three kinds of members. Repeated values sit in lists that are
 * created with the object and filled in place. Optional scalars and strings sit in nullable
 * backing fields, so each value knows whether it was ever set, and paired Specified,
 * ShouldSerialize and Reset members expose that state to serializers and tools. Nested message
 * fields are plain references where null means absent. Any field numbers this class does not
 * declare are kept in an extension object, so a read-then-write round trip does not drop them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

using ProtoBuf;
namespace Assets.Code.Model.Proto.Content
{
    /// <summary>
    /// Serializable also allows .NET's own serializers to use the type. The ProtoContract name is
    /// the message name protobuf-net uses when it describes the schema. The wire encoding itself
    /// depends only on the numbered members below.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="ClanSettingsMsg")]
    public class ClanSettingsMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The body is empty because the field initializers run before it and create every list. A
        /// freshly constructed instance, and one built by the deserializer, therefore never has a
        /// null list, and no scalar field is marked as specified.
        /// </summary>
        public ClanSettingsMsg()
        {
        }
        /// <summary>
        /// The field is readonly and the property has no setter, so protobuf-net appends decoded
        /// elements to this same list instead of replacing it. If the message carries tag 11 three
        /// times with 100, 200 and 300, the list ends up holding [100, 200, 300] in that order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _clanRequiredThropiesThresholds = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// TwosComplement writes each int as a plain varint. Non-negative values stay short, but a
        /// negative value such as -1 always takes ten bytes, because it is sign-extended to 64 bits
        /// before encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11, Name=@"clanRequiredThropiesThresholds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> clanRequiredThropiesThresholds
        {
            // The getter always returns the same instance. To change the thresholds, callers must
            // Clear or Add on it. An empty list writes nothing for tag 11, so after a round trip
            // it reads back as empty, not as missing.
            get { return this._clanRequiredThropiesThresholds; }
        }
  
        /// <summary>
        /// Each element is a nested DonationRewardMsg, encoded as its own length-delimited entry
        /// under tag 15. Element order follows the order of the entries on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DonationRewardMsg> _donationRewards = new global::System.Collections.Generic.List<DonationRewardMsg>();
        [global::ProtoBuf.ProtoMemberAttribute(15, Name=@"donationRewards")]
        public global::System.Collections.Generic.List<DonationRewardMsg> donationRewards
        {
            get { return this._donationRewards; }
        }
  
        private readonly global::System.Collections.Generic.List<InfluenceOnClanRankingMsg> _influenceOnRanking = new global::System.Collections.Generic.List<InfluenceOnClanRankingMsg>();
        [global::ProtoBuf.ProtoMemberAttribute(19, Name=@"influenceOnRanking")]
        public global::System.Collections.Generic.List<InfluenceOnClanRankingMsg> influenceOnRanking
        {
            get { return this._influenceOnRanking; }
        }
  
        private readonly global::System.Collections.Generic.List<ClanKickCooldownMsg> _kickCooldowns = new global::System.Collections.Generic.List<ClanKickCooldownMsg>();
        [global::ProtoBuf.ProtoMemberAttribute(21, Name=@"kickCooldowns")]
        public global::System.Collections.Generic.List<ClanKickCooldownMsg> kickCooldowns
        {
            get { return this._kickCooldowns; }
        }
  
        /// <summary>
        /// The list tags 11, 15, 19, 21 and 23 fall between the scalar tags. Declaration order in
        /// this class does not affect the encoding, and only these numbers must stay fixed for
        /// older data to decode.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LureRarityExchangeRatesMsg> _lureRarityExchangeRates = new global::System.Collections.Generic.List<LureRarityExchangeRatesMsg>();
        [global::ProtoBuf.ProtoMemberAttribute(23, Name=@"lureRarityExchangeRates")]
        public global::System.Collections.Generic.List<LureRarityExchangeRatesMsg> lureRarityExchangeRates
        {
            get { return this._lureRarityExchangeRates; }
        }
  
        /// <summary>
        /// Null means the value was never set or never received. A stored 0 means it was set to
        /// zero. Every int and string member below follows the same pattern as this field.
        /// </summary>
        private int? _applicationTTL;
        /// <summary>
        /// IsRequired = false lets protobuf-net skip the field when it is unset, and a missing tag
        /// on input leaves the backing field null instead of causing an error.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"applicationTTL", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int applicationTTL
        {
            // An unset value reads as 0, so the getter alone cannot tell "absent" from "zero".
            // Check applicationTTLSpecified when that difference matters.
            get { return _applicationTTL ?? default(int); }
            // Any assignment, including 0, stores a non-null value. That marks the field as
            // specified, and it will then be written out.
            set { _applicationTTL = value; }
        }
        /// <summary>
        /// XmlIgnore stops XmlSerializer from treating this flag as data, and Browsable(false)
        /// hides it from property grids. The flag is only a view of whether the backing field is
        /// null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool applicationTTLSpecified
        {
            get { return _applicationTTL != null; }
            set
            {
                // The field changes only when the requested state differs from the current one.
                // Setting true while unset stores the getter's default, so the field becomes 0 and
                // is specified. Setting false while set stores null. Setting true while the field
                // already holds 42 leaves 42 in place, and setting false while unset does nothing.
                if (value == (_applicationTTL == null))
                    _applicationTTL = value ? this.applicationTTL : (int?) null;
            }
        }
        /// <summary>
        /// Serializers that follow the ShouldSerialize naming convention call this to decide
        /// whether to write the member. It returns true only when the backing field is non-null.
        /// </summary>
        private bool ShouldSerializeapplicationTTL() { return applicationTTLSpecified; }
        /// <summary>
        /// Property-grid style tooling calls the Reset convention method. It clears the value back
        /// to unset, not to 0, by going through the Specified setter.
        /// </summary>
        private void ResetapplicationTTL() { applicationTTLSpecified = false; }
  
        private int? _cardRequestReminderTime;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"cardRequestReminderTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cardRequestReminderTime
        {
            get { return _cardRequestReminderTime ?? default(int); }
            set { _cardRequestReminderTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cardRequestReminderTimeSpecified
        {
            get { return _cardRequestReminderTime != null; }
            set
            {
                if (value == (_cardRequestReminderTime == null))
                    _cardRequestReminderTime = value ? this.cardRequestReminderTime : (int?) null;
            }
        }
        private bool ShouldSerializecardRequestReminderTime() { return cardRequestReminderTimeSpecified; }
        private void ResetcardRequestReminderTime() { cardRequestReminderTimeSpecified = false; }
  
        private int? _clanBoardMessageLimit;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"clanBoardMessageLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int clanBoardMessageLimit
        {
            get { return _clanBoardMessageLimit ?? default(int); }
            set { _clanBoardMessageLimit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool clanBoardMessageLimitSpecified
        {
            get { return _clanBoardMessageLimit != null; }
            set
            {
                if (value == (_clanBoardMessageLimit == null))
                    _clanBoardMessageLimit = value ? this.clanBoardMessageLimit : (int?) null;
            }
        }
        private bool ShouldSerializeclanBoardMessageLimit() { return clanBoardMessageLimitSpecified; }
        private void ResetclanBoardMessageLimit() { clanBoardMessageLimitSpecified = false; }
  
        private int? _clanChestCooldown;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"clanChestCooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int clanChestCooldown
        {
            get { return _clanChestCooldown ?? default(int); }
            set { _clanChestCooldown = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool clanChestCooldownSpecified
        {
            get { return _clanChestCooldown != null; }
            set
            {
                if (value == (_clanChestCooldown == null))
                    _clanChestCooldown = value ? this.clanChestCooldown : (int?) null;
            }
        }
        private bool ShouldSerializeclanChestCooldown() { return clanChestCooldownSpecified; }
        private void ResetclanChestCooldown() { clanChestCooldownSpecified = false; }
  
        /// <summary>
        /// Like the other ints, this value is held as a 32-bit signed number, so anything outside
        /// the int range cannot be stored here.
        /// </summary>
        private int? _clanChestDuration;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"clanChestDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int clanChestDuration
        {
            get { return _clanChestDuration ?? default(int); }
            set { _clanChestDuration = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool clanChestDurationSpecified
        {
            get { return _clanChestDuration != null; }
            set
            {
                if (value == (_clanChestDuration == null))
                    _clanChestDuration = value ? this.clanChestDuration : (int?) null;
            }
        }
        private bool ShouldSerializeclanChestDuration() { return clanChestDurationSpecified; }
        private void ResetclanChestDuration() { clanChestDurationSpecified = false; }
  
        private int? _clanChestStartTime;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"clanChestStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int clanChestStartTime
        {
            get { return _clanChestStartTime ?? default(int); }
            set { _clanChestStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool clanChestStartTimeSpecified
        {
            get { return _clanChestStartTime != null; }
            set
            {
                if (value == (_clanChestStartTime == null))
                    _clanChestStartTime = value ? this.clanChestStartTime : (int?) null;
            }
        }
        private bool ShouldSerializeclanChestStartTime() { return clanChestStartTimeSpecified; }
        private void ResetclanChestStartTime() { clanChestStartTimeSpecified = false; }
  
        /// <summary>
        /// Nested message fields have no Specified companion, so null itself means absent. The
        /// getter passes null straight through, and callers must null-check before reading
        /// MinMaxMsg members.
        /// </summary>
        private MinMaxMsg _clanDescriptionLength;
        /// <summary>
        /// DataFormat.Default on a message-typed member writes it as a length-delimited
        /// sub-message. DefaultValue(null) marks null as the value that needs no output.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"clanDescriptionLength", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MinMaxMsg clanDescriptionLength
        {
            get { return _clanDescriptionLength; }
            set { _clanDescriptionLength = value; }
        }
        private int? _clanEventBucketSize;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"clanEventBucketSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int clanEventBucketSize
        {
            get { return _clanEventBucketSize ?? default(int); }
            set { _clanEventBucketSize = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool clanEventBucketSizeSpecified
        {
            get { return _clanEventBucketSize != null; }
            set
            {
                if (value == (_clanEventBucketSize == null))
                    _clanEventBucketSize = value ? this.clanEventBucketSize : (int?) null;
            }
        }
        private bool ShouldSerializeclanEventBucketSize() { return clanEventBucketSizeSpecified; }
        private void ResetclanEventBucketSize() { clanEventBucketSizeSpecified = false; }
  
        private int? _clanEventMinimumMembers;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"clanEventMinimumMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int clanEventMinimumMembers
        {
            get { return _clanEventMinimumMembers ?? default(int); }
            set { _clanEventMinimumMembers = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool clanEventMinimumMembersSpecified
        {
            get { return _clanEventMinimumMembers != null; }
            set
            {
                if (value == (_clanEventMinimumMembers == null))
                    _clanEventMinimumMembers = value ? this.clanEventMinimumMembers : (int?) null;
            }
        }
        private bool ShouldSerializeclanEventMinimumMembers() { return clanEventMinimumMembersSpecified; }
        private void ResetclanEventMinimumMembers() { clanEventMinimumMembersSpecified = false; }
  
        /// <summary>
        /// This is the same MinMaxMsg type as clanDescriptionLength but a separate instance under
        /// tag 10. Setting one does not affect the other.
        /// </summary>
        private MinMaxMsg _clanNameLength;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"clanNameLength", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MinMaxMsg clanNameLength
        {
            get { return _clanNameLength; }
            set { _clanNameLength = value; }
        }
        /// <summary>
        /// String members use the same null-as-absent backing field. A string received on the wire,
        /// even one with no characters, is stored as non-null and counts as specified.
        /// </summary>
        private string _clanSearchFunction;
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"clanSearchFunction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clanSearchFunction
        {
            // An unset string reads as an empty string, so the getter never returns null. Use
            // clanSearchFunctionSpecified to tell an unset string from one that was set.
            get { return _clanSearchFunction ?? ""; }
            set { _clanSearchFunction = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool clanSearchFunctionSpecified
        {
            get { return _clanSearchFunction != null; }
            set
            {
                // Setting Specified to true on an unset string stores the getter's fallback, so
                // the field becomes specified with no characters. Setting it to false drops
                // whatever text was held.
                if (value == (_clanSearchFunction == null))
                    _clanSearchFunction = value ? this.clanSearchFunction : (string) null;
            }
        }
        private bool ShouldSerializeclanSearchFunction() { return clanSearchFunctionSpecified; }
        private void ResetclanSearchFunction() { clanSearchFunctionSpecified = false; }
  
        private int? _clanSize;
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"clanSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int clanSize
        {
            get { return _clanSize ?? default(int); }
            set { _clanSize = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool clanSizeSpecified
        {
            get { return _clanSize != null; }
            set
            {
                if (value == (_clanSize == null))
                    _clanSize = value ? this.clanSize : (int?) null;
            }
        }
        private bool ShouldSerializeclanSize() { return clanSizeSpecified; }
        private void ResetclanSize() { clanSizeSpecified = false; }
  
        /// <summary>
        /// This is null when no price was sent. Assigning a PriceModelMsg keeps a reference to that
        /// object, so later changes to it show up when this message is written.
        /// </summary>
        private PriceModelMsg _createPrice;
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"createPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PriceModelMsg createPrice
        {
            get { return _createPrice; }
            set { _createPrice = value; }
        }
        private int? _donationStatsDuration;
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"donationStatsDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int donationStatsDuration
        {
            get { return _donationStatsDuration ?? default(int); }
            set { _donationStatsDuration = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool donationStatsDurationSpecified
        {
            get { return _donationStatsDuration != null; }
            set
            {
                if (value == (_donationStatsDuration == null))
                    _donationStatsDuration = value ? this.donationStatsDuration : (int?) null;
            }
        }
        private bool ShouldSerializedonationStatsDuration() { return donationStatsDurationSpecified; }
        private void ResetdonationStatsDuration() { donationStatsDurationSpecified = false; }
  
        /// <summary>
        /// The value is kept as an int with no conversion. Whatever scale it uses must fit in 32
        /// signed bits, and reading it when unset yields 0, not an error.
        /// </summary>
        private int? _donationStatsFirstResetTimestamp;
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"donationStatsFirstResetTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int donationStatsFirstResetTimestamp
        {
            get { return _donationStatsFirstResetTimestamp ?? default(int); }
            set { _donationStatsFirstResetTimestamp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool donationStatsFirstResetTimestampSpecified
        {
            get { return _donationStatsFirstResetTimestamp != null; }
            set
            {
                if (value == (_donationStatsFirstResetTimestamp == null))
                    _donationStatsFirstResetTimestamp = value ? this.donationStatsFirstResetTimestamp : (int?) null;
            }
        }
        private bool ShouldSerializedonationStatsFirstResetTimestamp() { return donationStatsFirstResetTimestampSpecified; }
        private void ResetdonationStatsFirstResetTimestamp() { donationStatsFirstResetTimestampSpecified = false; }
  
        /// <summary>
        /// The id follows the string pattern: reading an unset id gives an empty string, and
        /// idSpecified tells whether one was actually present.
        /// </summary>
        private string _id;
        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
                    _id = value ? this.id : (string) null;
            }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }
  
        private int? _invitationTTL;
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"invitationTTL", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int invitationTTL
        {
            get { return _invitationTTL ?? default(int); }
            set { _invitationTTL = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool invitationTTLSpecified
        {
            get { return _invitationTTL != null; }
            set
            {
                if (value == (_invitationTTL == null))
                    _invitationTTL = value ? this.invitationTTL : (int?) null;
            }
        }
        private bool ShouldSerializeinvitationTTL() { return invitationTTLSpecified; }
        private void ResetinvitationTTL() { invitationTTLSpecified = false; }
  
        private int? _leagueRankingPlaceMessageLimit;
        [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"leagueRankingPlaceMessageLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leagueRankingPlaceMessageLimit
        {
            get { return _leagueRankingPlaceMessageLimit ?? default(int); }
            set { _leagueRankingPlaceMessageLimit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool leagueRankingPlaceMessageLimitSpecified
        {
            get { return _leagueRankingPlaceMessageLimit != null; }
            set
            {
                if (value == (_leagueRankingPlaceMessageLimit == null))
                    _leagueRankingPlaceMessageLimit = value ? this.leagueRankingPlaceMessageLimit : (int?) null;
            }
        }
        private bool ShouldSerializeleagueRankingPlaceMessageLimit() { return leagueRankingPlaceMessageLimitSpecified; }
        private void ResetleagueRankingPlaceMessageLimit() { leagueRankingPlaceMessageLimitSpecified = false; }
  
        private int? _maxInvitationsToSinglePlayer;
        [global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name=@"maxInvitationsToSinglePlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxInvitationsToSinglePlayer
        {
            get { return _maxInvitationsToSinglePlayer ?? default(int); }
            set { _maxInvitationsToSinglePlayer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxInvitationsToSinglePlayerSpecified
        {
            get { return _maxInvitationsToSinglePlayer != null; }
            set
            {
                if (value == (_maxInvitationsToSinglePlayer == null))
                    _maxInvitationsToSinglePlayer = value ? this.maxInvitationsToSinglePlayer : (int?) null;
            }
        }
        private bool ShouldSerializemaxInvitationsToSinglePlayer() { return maxInvitationsToSinglePlayerSpecified; }
        private void ResetmaxInvitationsToSinglePlayer() { maxInvitationsToSinglePlayerSpecified = false; }
  
        private int? _maxWallMessageLength;
        [global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name=@"maxWallMessageLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxWallMessageLength
        {
            get { return _maxWallMessageLength ?? default(int); }
            set { _maxWallMessageLength = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxWallMessageLengthSpecified
        {
            get { return _maxWallMessageLength != null; }
            set
            {
                if (value == (_maxWallMessageLength == null))
                    _maxWallMessageLength = value ? this.maxWallMessageLength : (int?) null;
            }
        }
        private bool ShouldSerializemaxWallMessageLength() { return maxWallMessageLengthSpecified; }
        private void ResetmaxWallMessageLength() { maxWallMessageLengthSpecified = false; }
  
        private int? _maximumClanSearchResultsCount;
        [global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name=@"maximumClanSearchResultsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maximumClanSearchResultsCount
        {
            get { return _maximumClanSearchResultsCount ?? default(int); }
            set { _maximumClanSearchResultsCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maximumClanSearchResultsCountSpecified
        {
            get { return _maximumClanSearchResultsCount != null; }
            set
            {
                if (value == (_maximumClanSearchResultsCount == null))
                    _maximumClanSearchResultsCount = value ? this.maximumClanSearchResultsCount : (int?) null;
            }
        }
        private bool ShouldSerializemaximumClanSearchResultsCount() { return maximumClanSearchResultsCountSpecified; }
        private void ResetmaximumClanSearchResultsCount() { maximumClanSearchResultsCountSpecified = false; }
  
        /// <summary>
        /// Role names are held as raw text, and nothing in this class checks them against a known
        /// set. A value is passed along exactly as received.
        /// </summary>
        private string _minimumRoleToEdit;
        [global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = false, Name=@"minimumRoleToEdit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string minimumRoleToEdit
        {
            get { return _minimumRoleToEdit ?? ""; }
            set { _minimumRoleToEdit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool minimumRoleToEditSpecified
        {
            get { return _minimumRoleToEdit != null; }
            set
            {
                if (value == (_minimumRoleToEdit == null))
                    _minimumRoleToEdit = value ? this.minimumRoleToEdit : (string) null;
            }
        }
        private bool ShouldSerializeminimumRoleToEdit() { return minimumRoleToEditSpecified; }
        private void ResetminimumRoleToEdit() { minimumRoleToEditSpecified = false; }
  
        private string _minimumRoleToGetApplications;
        [global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = false, Name=@"minimumRoleToGetApplications", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string minimumRoleToGetApplications
        {
            get { return _minimumRoleToGetApplications ?? ""; }
            set { _minimumRoleToGetApplications = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool minimumRoleToGetApplicationsSpecified
        {
            get { return _minimumRoleToGetApplications != null; }
            set
            {
                if (value == (_minimumRoleToGetApplications == null))
                    _minimumRoleToGetApplications = value ? this.minimumRoleToGetApplications : (string) null;
            }
        }
        private bool ShouldSerializeminimumRoleToGetApplications() { return minimumRoleToGetApplicationsSpecified; }
        private void ResetminimumRoleToGetApplications() { minimumRoleToGetApplicationsSpecified = false; }
  
        private string _minimumRoleToInvite;
        [global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = false, Name=@"minimumRoleToInvite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string minimumRoleToInvite
        {
            get { return _minimumRoleToInvite ?? ""; }
            set { _minimumRoleToInvite = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool minimumRoleToInviteSpecified
        {
            get { return _minimumRoleToInvite != null; }
            set
            {
                if (value == (_minimumRoleToInvite == null))
                    _minimumRoleToInvite = value ? this.minimumRoleToInvite : (string) null;
            }
        }
        private bool ShouldSerializeminimumRoleToInvite() { return minimumRoleToInviteSpecified; }
        private void ResetminimumRoleToInvite() { minimumRoleToInviteSpecified = false; }
  
        private int? _rankSize;
        [global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = false, Name=@"rankSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankSize
        {
            get { return _rankSize ?? default(int); }
            set { _rankSize = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rankSizeSpecified
        {
            get { return _rankSize != null; }
            set
            {
                if (value == (_rankSize == null))
                    _rankSize = value ? this.rankSize : (int?) null;
            }
        }
        private bool ShouldSerializerankSize() { return rankSizeSpecified; }
        private void ResetrankSize() { rankSizeSpecified = false; }
  
        /// <summary>
        /// As with the other message fields, null means the limit was not sent.
        /// </summary>
        private ClanWallAchievementsLimitMsg _wallAchievementsLimit;
        [global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = false, Name=@"wallAchievementsLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ClanWallAchievementsLimitMsg wallAchievementsLimit
        {
            get { return _wallAchievementsLimit; }
            set { _wallAchievementsLimit = value; }
        }
        /// <summary>
        /// Tag 32 is the highest number used here, and tags 1 through 32 are all taken. A new
        /// member needs a fresh number, because reusing one would make older data decode into the
        /// wrong field.
        /// </summary>
        private int? _wallTrimValue;
        [global::ProtoBuf.ProtoMemberAttribute(32, IsRequired = false, Name=@"wallTrimValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wallTrimValue
        {
            get { return _wallTrimValue ?? default(int); }
            set { _wallTrimValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool wallTrimValueSpecified
        {
            get { return _wallTrimValue != null; }
            set
            {
                if (value == (_wallTrimValue == null))
                    _wallTrimValue = value ? this.wallTrimValue : (int?) null;
            }
        }
        private bool ShouldSerializewallTrimValue() { return wallTrimValueSpecified; }
        private void ResetwallTrimValue() { wallTrimValueSpecified = false; }
  
        /// <summary>
        /// This holds wire data for field numbers this class does not declare. It stays null until
        /// protobuf-net first needs to store or read such data.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The method is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference. protobuf-net calls it while reading, to keep unknown fields, and
        /// while writing, to emit them again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The helper works on the field by reference. When createIfMissing is true and nothing
            // is stored yet, it creates the extension object and saves it here, and later calls
            // get that same instance back.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
