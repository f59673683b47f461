/*
 * Holds a protobuf-net contract with a flat set of duel configuration values, each bound to a
 * fixed field number from 1 to 30. The scalar and string values sit in nullable backing fields, so
 * the object can tell a value that was never set from one set to false, zero or empty. Each public
 * property reads through to a fallback, and a companion Specified property plus ShouldSerialize
 * and Reset methods expose and control that presence. The two MinMaxMsg values use null for
 * absence instead, and the tips list is created once and only filled in place. Fields read from
 * the wire that have no member here are kept in an extension object reached through IExtensible.
 */
namespace Assets.Code.Model.Proto.Content
{
    /// <summary>
    /// The Name given to ProtoContract is the name protobuf-net reports for this type, for example
    /// in generated schema. It does not affect the bytes on the wire, which depend only on the
    /// field numbers. Serializable separately allows .NET runtime serialization of the instance
    /// fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DuelSettingsMsg")]
    public class DuelSettingsMsg : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Each nullable backing field below is null until a value is assigned or read from the
        /// wire. Null means absent, which differs from holding false, 0 or 0f, and only present
        /// values are written out.
        /// </summary>
        private bool? _allowPrefferedFishery;
        private int? _boosterInstantOpenPriceDropTime;
        private int? _dailyRewardedWinDuelNumber;
        private bool? _duelChatEnabled;
        private float? _duelChatMinimalTimeBetweenMessages;
        private float? _duelChatShowTime;
        private int? _duelConfirmTimeoutMsc;
        private int? _duelRankingTopSize;
        private int? _eloDivisior;
        private int? _endLeagueLockTime;
        private int? _fishChooseTimeout;
        /// <summary>
        /// The string uses plain null as its absent marker, so it needs no Nullable wrapper.
        /// </summary>
        private string _id;
        private int? _initialPoints;
        private int? _legendFirstResetTimestamp;
        private int? _legendResetTimeout;
        private int? _maxLevelToShowDuelButtonHint;
        private int? _maxLevelToShowLureHand;
        private int? _numberOfWaitingBoosters;
        private float? _opponentFishShowTime;
        private float? _opponentFishingFailShowTime;
        private int? _opponentLockTimeout;
        /// <summary>
        /// Nested messages have no Specified pair. Null alone means the field is absent and is not
        /// written.
        /// </summary>
        private Assets.Code.Model.Proto.Content.MinMaxMsg _pointsGainRange = null;
        private Assets.Code.Model.Proto.Content.MinMaxMsg _pointsLossRange = null;
        private int? _secondsToDisplayButtonQuitDuel;
        private int? _serverAutoChooseFishTime;
        private bool? _showOpponentFish;
        private int? _timeToShowDuelButtonHint;
        private float? _timeToShowLureHand;
        /// <summary>
        /// Created with the instance and readonly, so the list reference is never null and cannot
        /// be replaced; callers and the deserializer change its contents in place.
        /// </summary>
        private readonly System.Collections.Generic.List<string> _waitingForOpponentTips = new System.Collections.Generic.List<string>();
        private int? _winNumberToELO;

        /// <summary>
        /// Stays null until IExtensible.GetExtensionObject is called with createIfMissing true.
        /// Once created, it keeps wire fields that match no member of this contract with the
        /// instance.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A new instance has every optional field absent, both ranges null and an empty tips list.
        /// </summary>
        public DuelSettingsMsg() { }

        /// <summary>
        /// Field number 1 with wire type varint gives the tag (1&lt;&lt;3)|0 = 8, which fits in one
        /// byte. Changing the number breaks reading of data written under the old one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"allowPrefferedFishery", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool allowPrefferedFishery
        {
            // Returns false when the field is absent, so a caller cannot tell "unset" from "false"
            // here; allowPrefferedFisherySpecified answers that.
            get { return _allowPrefferedFishery ?? default(bool); }
            // Any assignment marks the field present, including false, so a false assigned here is
            // written to the wire rather than skipped.
            set { _allowPrefferedFishery = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the flag from being written as its own XML element, and Browsable(false)
        /// hides it from designer property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool allowPrefferedFisherySpecified
        {
            // True exactly when a value has been assigned or read from the wire.
            get { return _allowPrefferedFishery != null; }
            // The guard acts only when the requested state differs from the current one. With the
            // field null, setting true stores the getter's fallback false and makes it present.
            // With the field holding true, setting false clears it to null, and setting true keeps
            // true unchanged.
            set { if (value == (_allowPrefferedFishery == null)) _allowPrefferedFishery = value ? this.allowPrefferedFishery : (bool?)null; }
        }
        /// <summary>
        /// protobuf-net looks up this ShouldSerialize naming pattern by reflection, so absent
        /// fields are skipped when writing.
        /// </summary>
        private bool ShouldSerializeallowPrefferedFishery() { return allowPrefferedFisherySpecified; }
        /// <summary>
        /// Clearing through the Specified setter returns the field to null, the same state as a new
        /// instance.
        /// </summary>
        private void ResetallowPrefferedFishery() { allowPrefferedFisherySpecified = false; }

        /// <summary>
        /// TwosComplement encodes the int as a plain varint. For example, 300 takes two bytes (0xAC
        /// 0x02), while any negative value takes ten, because it is sign-extended to 64 bits first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"boosterInstantOpenPriceDropTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int boosterInstantOpenPriceDropTime
        {
            // Reads 0 when absent; use boosterInstantOpenPriceDropTimeSpecified to tell that apart
            // from an explicit 0.
            get { return _boosterInstantOpenPriceDropTime ?? default(int); }
            set { _boosterInstantOpenPriceDropTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool boosterInstantOpenPriceDropTimeSpecified
        {
            get { return _boosterInstantOpenPriceDropTime != null; }
            // Setting true while absent stores 0 and marks it present; setting false while present
            // discards the stored number.
            set { if (value == (_boosterInstantOpenPriceDropTime == null)) _boosterInstantOpenPriceDropTime = value ? this.boosterInstantOpenPriceDropTime : (int?)null; }
        }
        private bool ShouldSerializeboosterInstantOpenPriceDropTime() { return boosterInstantOpenPriceDropTimeSpecified; }
        private void ResetboosterInstantOpenPriceDropTime() { boosterInstantOpenPriceDropTimeSpecified = false; }

        /// <summary>
        /// Same presence pattern as field 2; assigning 0 still counts as present and is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"dailyRewardedWinDuelNumber", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int dailyRewardedWinDuelNumber
        {
            get { return _dailyRewardedWinDuelNumber ?? default(int); }
            set { _dailyRewardedWinDuelNumber = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dailyRewardedWinDuelNumberSpecified
        {
            get { return _dailyRewardedWinDuelNumber != null; }
            set { if (value == (_dailyRewardedWinDuelNumber == null)) _dailyRewardedWinDuelNumber = value ? this.dailyRewardedWinDuelNumber : (int?)null; }
        }
        private bool ShouldSerializedailyRewardedWinDuelNumber() { return dailyRewardedWinDuelNumberSpecified; }
        private void ResetdailyRewardedWinDuelNumber() { dailyRewardedWinDuelNumberSpecified = false; }

        /// <summary>
        /// A bool field like field 1, encoded as a varint 0 or 1 under tag (4&lt;&lt;3)|0 = 32.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"duelChatEnabled", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool duelChatEnabled
        {
            get { return _duelChatEnabled ?? default(bool); }
            set { _duelChatEnabled = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool duelChatEnabledSpecified
        {
            get { return _duelChatEnabled != null; }
            set { if (value == (_duelChatEnabled == null)) _duelChatEnabled = value ? this.duelChatEnabled : (bool?)null; }
        }
        private bool ShouldSerializeduelChatEnabled() { return duelChatEnabledSpecified; }
        private void ResetduelChatEnabled() { duelChatEnabledSpecified = false; }

        /// <summary>
        /// FixedSize writes a float as exactly four little-endian bytes, whatever the value, under
        /// wire type 5. For example, the tag for field 5 is (5&lt;&lt;3)|5 = 45.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"duelChatMinimalTimeBetweenMessages", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float duelChatMinimalTimeBetweenMessages
        {
            // Reads 0f when absent; a NaN or negative value assigned here is stored and sent as
            // given, since no range check is applied.
            get { return _duelChatMinimalTimeBetweenMessages ?? default(float); }
            set { _duelChatMinimalTimeBetweenMessages = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool duelChatMinimalTimeBetweenMessagesSpecified
        {
            get { return _duelChatMinimalTimeBetweenMessages != null; }
            set { if (value == (_duelChatMinimalTimeBetweenMessages == null)) _duelChatMinimalTimeBetweenMessages = value ? this.duelChatMinimalTimeBetweenMessages : (float?)null; }
        }
        private bool ShouldSerializeduelChatMinimalTimeBetweenMessages() { return duelChatMinimalTimeBetweenMessagesSpecified; }
        private void ResetduelChatMinimalTimeBetweenMessages() { duelChatMinimalTimeBetweenMessagesSpecified = false; }

        /// <summary>
        /// Another four-byte float; its presence is tracked separately from field 5, so either can
        /// be sent without the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"duelChatShowTime", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float duelChatShowTime
        {
            get { return _duelChatShowTime ?? default(float); }
            set { _duelChatShowTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool duelChatShowTimeSpecified
        {
            get { return _duelChatShowTime != null; }
            set { if (value == (_duelChatShowTime == null)) _duelChatShowTime = value ? this.duelChatShowTime : (float?)null; }
        }
        private bool ShouldSerializeduelChatShowTime() { return duelChatShowTimeSpecified; }
        private void ResetduelChatShowTime() { duelChatShowTimeSpecified = false; }

        /// <summary>
        /// The value is stored and sent as given, with no unit conversion in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name=@"duelConfirmTimeoutMsc", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int duelConfirmTimeoutMsc
        {
            get { return _duelConfirmTimeoutMsc ?? default(int); }
            set { _duelConfirmTimeoutMsc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool duelConfirmTimeoutMscSpecified
        {
            get { return _duelConfirmTimeoutMsc != null; }
            set { if (value == (_duelConfirmTimeoutMsc == null)) _duelConfirmTimeoutMsc = value ? this.duelConfirmTimeoutMsc : (int?)null; }
        }
        private bool ShouldSerializeduelConfirmTimeoutMsc() { return duelConfirmTimeoutMscSpecified; }
        private void ResetduelConfirmTimeoutMsc() { duelConfirmTimeoutMscSpecified = false; }

        /// <summary>
        /// Assigning 0 still marks the field present, so a receiver sees an explicit 0 rather than
        /// an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name=@"duelRankingTopSize", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int duelRankingTopSize
        {
            get { return _duelRankingTopSize ?? default(int); }
            set { _duelRankingTopSize = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool duelRankingTopSizeSpecified
        {
            get { return _duelRankingTopSize != null; }
            set { if (value == (_duelRankingTopSize == null)) _duelRankingTopSize = value ? this.duelRankingTopSize : (int?)null; }
        }
        private bool ShouldSerializeduelRankingTopSize() { return duelRankingTopSizeSpecified; }
        private void ResetduelRankingTopSize() { duelRankingTopSizeSpecified = false; }

        /// <summary>
        /// Stored and sent as given; this class applies no check against zero or negative values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name=@"eloDivisior", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int eloDivisior
        {
            get { return _eloDivisior ?? default(int); }
            set { _eloDivisior = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool eloDivisiorSpecified
        {
            get { return _eloDivisior != null; }
            set { if (value == (_eloDivisior == null)) _eloDivisior = value ? this.eloDivisior : (int?)null; }
        }
        private bool ShouldSerializeeloDivisior() { return eloDivisiorSpecified; }
        private void ReseteloDivisior() { eloDivisiorSpecified = false; }

        /// <summary>
        /// Same int pattern; clearing endLeagueLockTimeSpecified drops the value without leaving 0
        /// behind.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name=@"endLeagueLockTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int endLeagueLockTime
        {
            get { return _endLeagueLockTime ?? default(int); }
            set { _endLeagueLockTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool endLeagueLockTimeSpecified
        {
            get { return _endLeagueLockTime != null; }
            set { if (value == (_endLeagueLockTime == null)) _endLeagueLockTime = value ? this.endLeagueLockTime : (int?)null; }
        }
        private bool ShouldSerializeendLeagueLockTime() { return endLeagueLockTimeSpecified; }
        private void ResetendLeagueLockTime() { endLeagueLockTimeSpecified = false; }

        /// <summary>
        /// Same int pattern as field 2, under tag (11&lt;&lt;3)|0 = 88.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name=@"fishChooseTimeout", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int fishChooseTimeout
        {
            get { return _fishChooseTimeout ?? default(int); }
            set { _fishChooseTimeout = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fishChooseTimeoutSpecified
        {
            get { return _fishChooseTimeout != null; }
            set { if (value == (_fishChooseTimeout == null)) _fishChooseTimeout = value ? this.fishChooseTimeout : (int?)null; }
        }
        private bool ShouldSerializefishChooseTimeout() { return fishChooseTimeoutSpecified; }
        private void ResetfishChooseTimeout() { fishChooseTimeoutSpecified = false; }

        /// <summary>
        /// A string field is written length-delimited as UTF-8 bytes, preceded by its byte count as
        /// a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired=false, Name=@"id", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            // Absent reads back as an empty string, so an explicit empty id and a missing id look
            // the same here; idSpecified tells them apart. Assigning null makes the field absent
            // again.
            get { return _id ?? ""; }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // Setting true while absent stores the getter's fallback and makes it present; setting
            // false drops the current text.
            set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Same int pattern as field 2; a receiver that gets no value reads 0 through the getter.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired=false, Name=@"initialPoints", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int initialPoints
        {
            get { return _initialPoints ?? default(int); }
            set { _initialPoints = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool initialPointsSpecified
        {
            get { return _initialPoints != null; }
            set { if (value == (_initialPoints == null)) _initialPoints = value ? this.initialPoints : (int?)null; }
        }
        private bool ShouldSerializeinitialPoints() { return initialPointsSpecified; }
        private void ResetinitialPoints() { initialPointsSpecified = false; }

        /// <summary>
        /// A 32-bit signed int, so it can hold values up to 2147483647. Larger values cannot be
        /// assigned without a cast in the calling code.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired=false, Name=@"legendFirstResetTimestamp", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int legendFirstResetTimestamp
        {
            get { return _legendFirstResetTimestamp ?? default(int); }
            set { _legendFirstResetTimestamp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool legendFirstResetTimestampSpecified
        {
            get { return _legendFirstResetTimestamp != null; }
            set { if (value == (_legendFirstResetTimestamp == null)) _legendFirstResetTimestamp = value ? this.legendFirstResetTimestamp : (int?)null; }
        }
        private bool ShouldSerializelegendFirstResetTimestamp() { return legendFirstResetTimestampSpecified; }
        private void ResetlegendFirstResetTimestamp() { legendFirstResetTimestampSpecified = false; }

        /// <summary>
        /// Same int pattern, tracked separately from field 14.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired=false, Name=@"legendResetTimeout", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int legendResetTimeout
        {
            get { return _legendResetTimeout ?? default(int); }
            set { _legendResetTimeout = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool legendResetTimeoutSpecified
        {
            get { return _legendResetTimeout != null; }
            set { if (value == (_legendResetTimeout == null)) _legendResetTimeout = value ? this.legendResetTimeout : (int?)null; }
        }
        private bool ShouldSerializelegendResetTimeout() { return legendResetTimeoutSpecified; }
        private void ResetlegendResetTimeout() { legendResetTimeoutSpecified = false; }

        /// <summary>
        /// From field 16 onward the tag itself needs two bytes. For example, (16&lt;&lt;3)|0 = 128
        /// does not fit in seven bits, so every present field from here costs one byte more than
        /// fields 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired=false, Name=@"maxLevelToShowDuelButtonHint", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxLevelToShowDuelButtonHint
        {
            get { return _maxLevelToShowDuelButtonHint ?? default(int); }
            set { _maxLevelToShowDuelButtonHint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxLevelToShowDuelButtonHintSpecified
        {
            get { return _maxLevelToShowDuelButtonHint != null; }
            set { if (value == (_maxLevelToShowDuelButtonHint == null)) _maxLevelToShowDuelButtonHint = value ? this.maxLevelToShowDuelButtonHint : (int?)null; }
        }
        private bool ShouldSerializemaxLevelToShowDuelButtonHint() { return maxLevelToShowDuelButtonHintSpecified; }
        private void ResetmaxLevelToShowDuelButtonHint() { maxLevelToShowDuelButtonHintSpecified = false; }

        /// <summary>
        /// Same int pattern, with a two-byte tag like field 16.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired=false, Name=@"maxLevelToShowLureHand", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxLevelToShowLureHand
        {
            get { return _maxLevelToShowLureHand ?? default(int); }
            set { _maxLevelToShowLureHand = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxLevelToShowLureHandSpecified
        {
            get { return _maxLevelToShowLureHand != null; }
            set { if (value == (_maxLevelToShowLureHand == null)) _maxLevelToShowLureHand = value ? this.maxLevelToShowLureHand : (int?)null; }
        }
        private bool ShouldSerializemaxLevelToShowLureHand() { return maxLevelToShowLureHandSpecified; }
        private void ResetmaxLevelToShowLureHand() { maxLevelToShowLureHandSpecified = false; }

        /// <summary>
        /// Same int pattern; an absent value reads 0 through the getter.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired=false, Name=@"numberOfWaitingBoosters", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int numberOfWaitingBoosters
        {
            get { return _numberOfWaitingBoosters ?? default(int); }
            set { _numberOfWaitingBoosters = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numberOfWaitingBoostersSpecified
        {
            get { return _numberOfWaitingBoosters != null; }
            set { if (value == (_numberOfWaitingBoosters == null)) _numberOfWaitingBoosters = value ? this.numberOfWaitingBoosters : (int?)null; }
        }
        private bool ShouldSerializenumberOfWaitingBoosters() { return numberOfWaitingBoostersSpecified; }
        private void ResetnumberOfWaitingBoosters() { numberOfWaitingBoostersSpecified = false; }

        /// <summary>
        /// Field 19 with wire type 5 gives the tag (19&lt;&lt;3)|5 = 157, so a present value costs
        /// two tag bytes plus four data bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired=false, Name=@"opponentFishShowTime", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float opponentFishShowTime
        {
            get { return _opponentFishShowTime ?? default(float); }
            set { _opponentFishShowTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool opponentFishShowTimeSpecified
        {
            get { return _opponentFishShowTime != null; }
            set { if (value == (_opponentFishShowTime == null)) _opponentFishShowTime = value ? this.opponentFishShowTime : (float?)null; }
        }
        private bool ShouldSerializeopponentFishShowTime() { return opponentFishShowTimeSpecified; }
        private void ResetopponentFishShowTime() { opponentFishShowTimeSpecified = false; }

        /// <summary>
        /// Same four-byte float layout as field 19.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired=false, Name=@"opponentFishingFailShowTime", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float opponentFishingFailShowTime
        {
            get { return _opponentFishingFailShowTime ?? default(float); }
            set { _opponentFishingFailShowTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool opponentFishingFailShowTimeSpecified
        {
            get { return _opponentFishingFailShowTime != null; }
            set { if (value == (_opponentFishingFailShowTime == null)) _opponentFishingFailShowTime = value ? this.opponentFishingFailShowTime : (float?)null; }
        }
        private bool ShouldSerializeopponentFishingFailShowTime() { return opponentFishingFailShowTimeSpecified; }
        private void ResetopponentFishingFailShowTime() { opponentFishingFailShowTimeSpecified = false; }

        /// <summary>
        /// Same int pattern as field 2, with a two-byte tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired=false, Name=@"opponentLockTimeout", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int opponentLockTimeout
        {
            get { return _opponentLockTimeout ?? default(int); }
            set { _opponentLockTimeout = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool opponentLockTimeoutSpecified
        {
            get { return _opponentLockTimeout != null; }
            set { if (value == (_opponentLockTimeout == null)) _opponentLockTimeout = value ? this.opponentLockTimeout : (int?)null; }
        }
        private bool ShouldSerializeopponentLockTimeout() { return opponentLockTimeoutSpecified; }
        private void ResetopponentLockTimeout() { opponentLockTimeoutSpecified = false; }

        /// <summary>
        /// A nested message is written length-delimited: the tag, then the byte length of the
        /// encoded MinMaxMsg, then its contents. DefaultValue(null) marks null as the unset state.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired=false, Name=@"pointsGainRange", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg pointsGainRange
        {
            // Returns the held instance itself, not a copy, so edits made through the result
            // change this message.
            get { return _pointsGainRange; }
            set { _pointsGainRange = value; }
        }

        /// <summary>
        /// Handled the same way as field 22 but stored in its own field, so either range can be
        /// absent on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired=false, Name=@"pointsLossRange", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg pointsLossRange
        {
            get { return _pointsLossRange; }
            set { _pointsLossRange = value; }
        }

        /// <summary>
        /// Same int pattern; assigning a value always marks it present, even 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired=false, Name=@"secondsToDisplayButtonQuitDuel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int secondsToDisplayButtonQuitDuel
        {
            get { return _secondsToDisplayButtonQuitDuel ?? default(int); }
            set { _secondsToDisplayButtonQuitDuel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool secondsToDisplayButtonQuitDuelSpecified
        {
            get { return _secondsToDisplayButtonQuitDuel != null; }
            set { if (value == (_secondsToDisplayButtonQuitDuel == null)) _secondsToDisplayButtonQuitDuel = value ? this.secondsToDisplayButtonQuitDuel : (int?)null; }
        }
        private bool ShouldSerializesecondsToDisplayButtonQuitDuel() { return secondsToDisplayButtonQuitDuelSpecified; }
        private void ResetsecondsToDisplayButtonQuitDuel() { secondsToDisplayButtonQuitDuelSpecified = false; }

        /// <summary>
        /// Same int pattern as field 2; presence is tracked by serverAutoChooseFishTimeSpecified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired=false, Name=@"serverAutoChooseFishTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverAutoChooseFishTime
        {
            get { return _serverAutoChooseFishTime ?? default(int); }
            set { _serverAutoChooseFishTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool serverAutoChooseFishTimeSpecified
        {
            get { return _serverAutoChooseFishTime != null; }
            set { if (value == (_serverAutoChooseFishTime == null)) _serverAutoChooseFishTime = value ? this.serverAutoChooseFishTime : (int?)null; }
        }
        private bool ShouldSerializeserverAutoChooseFishTime() { return serverAutoChooseFishTimeSpecified; }
        private void ResetserverAutoChooseFishTime() { serverAutoChooseFishTimeSpecified = false; }

        /// <summary>
        /// A bool with a two-byte tag, (26&lt;&lt;3)|0 = 208. An explicit false is sent, but an
        /// absent one is not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired=false, Name=@"showOpponentFish", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool showOpponentFish
        {
            get { return _showOpponentFish ?? default(bool); }
            set { _showOpponentFish = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool showOpponentFishSpecified
        {
            get { return _showOpponentFish != null; }
            set { if (value == (_showOpponentFish == null)) _showOpponentFish = value ? this.showOpponentFish : (bool?)null; }
        }
        private bool ShouldSerializeshowOpponentFish() { return showOpponentFishSpecified; }
        private void ResetshowOpponentFish() { showOpponentFishSpecified = false; }

        /// <summary>
        /// Same int pattern as field 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired=false, Name=@"timeToShowDuelButtonHint", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int timeToShowDuelButtonHint
        {
            get { return _timeToShowDuelButtonHint ?? default(int); }
            set { _timeToShowDuelButtonHint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timeToShowDuelButtonHintSpecified
        {
            get { return _timeToShowDuelButtonHint != null; }
            set { if (value == (_timeToShowDuelButtonHint == null)) _timeToShowDuelButtonHint = value ? this.timeToShowDuelButtonHint : (int?)null; }
        }
        private bool ShouldSerializetimeToShowDuelButtonHint() { return timeToShowDuelButtonHintSpecified; }
        private void ResettimeToShowDuelButtonHint() { timeToShowDuelButtonHintSpecified = false; }

        /// <summary>
        /// Same four-byte float layout as field 19, under tag (28&lt;&lt;3)|5 = 229.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired=false, Name=@"timeToShowLureHand", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float timeToShowLureHand
        {
            get { return _timeToShowLureHand ?? default(float); }
            set { _timeToShowLureHand = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timeToShowLureHandSpecified
        {
            get { return _timeToShowLureHand != null; }
            set { if (value == (_timeToShowLureHand == null)) _timeToShowLureHand = value ? this.timeToShowLureHand : (float?)null; }
        }
        private bool ShouldSerializetimeToShowLureHand() { return timeToShowLureHandSpecified; }
        private void ResettimeToShowLureHand() { timeToShowLureHandSpecified = false; }

        /// <summary>
        /// A repeated field with no presence flag, where each string is written as its own
        /// length-delimited entry under tag 29. An empty list writes nothing, and list order is
        /// kept on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, Name=@"waitingForOpponentTips", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<string> waitingForOpponentTips
        {
            // There is no setter, so deserialization adds items to this existing list. When
            // merging into an instance that already holds tips, the incoming ones are appended
            // after them.
            get { return _waitingForOpponentTips; }
        }
  
        /// <summary>
        /// The highest field number in this contract; a new member needs an unused number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired=false, Name=@"winNumberToELO", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int winNumberToELO
        {
            get { return _winNumberToELO ?? default(int); }
            set { _winNumberToELO = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool winNumberToELOSpecified
        {
            get { return _winNumberToELO != null; }
            // Like the other Specified setters, this only moves between absent and present and
            // never changes a value that is already present.
            set { if (value == (_winNumberToELO == null)) _winNumberToELO = value ? this.winNumberToELO : (int?)null; }
        }
        private bool ShouldSerializewinNumberToELO() { return winNumberToELOSpecified; }
        private void ResetwinNumberToELO() { winNumberToELOSpecified = false; }
  
        /// <summary>
        /// Implemented explicitly, so it is reached only through an IExtensible reference. With
        /// createIfMissing false, it returns whatever is stored, which is null until an extension
        /// object has been created.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
