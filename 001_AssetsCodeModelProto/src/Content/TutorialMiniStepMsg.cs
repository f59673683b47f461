/*
 * Defines protocol-buffer message contracts for content data, mapped through protobuf-net
 * attributes. Each class pairs private backing fields with public properties that carry a fixed
 * field number. A scalar is kept in a nullable or reference field, so null means the field is
 * absent. Its getter hides that null behind a default, and a matching Specified property and
 * private ShouldSerialize method report and control whether the field is present. Repeated fields
 * are read-only lists created with the object, nested messages are plain references where null
 * means absent, and every class keeps an extension object so fields with unknown numbers are kept.
 */
namespace Assets.Code.Model.Proto.Content
{
    /// <summary>
    /// The field numbers 1 to 7 below are the wire identity of each property. Renaming a C#
    /// property leaves stored data readable. Renumbering a property makes old data land in the
    /// wrong property, or fall into the extension object if no property has that number any more.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TutorialMiniStepMsg")]
    [global::System.Serializable]
    public class TutorialMiniStepMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The deserializer needs a public parameterless constructor to build the instance before
        /// filling it. The field initializers have already created both lists, so a fresh object
        /// always has empty, non-null lists.
        /// </summary>
        public TutorialMiniStepMsg() {}
        
        /// <summary>
        /// Null means no character message is present. Nested messages get no Specified flag; the
        /// null reference is the only presence marker.
        /// </summary>
        private AssetBundleEntryMsg _character;
        private string _id;
        /// <summary>
        /// Nullable so that an absent order can be told apart from an explicit order of 0.
        /// </summary>
        private int? _order;
        private string _stepType;
        private string _translationTag;
        /// <summary>
        /// The list references are readonly and never replaced, so callers change the contents,
        /// never the list itself.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _availableLures = new global::System.Collections.Generic.List<string>();
        private readonly global::System.Collections.Generic.List<string> _translations = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// Repeated field: each element is written as its own entry in list order, and an empty
        /// list writes nothing. With no setter, reading fills this same list in place. To replace
        /// the contents, call Clear and then add the new items.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"availableLures", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> availableLures
        {
            get { return _availableLures; }
        }
    
        /// <summary>
        /// DefaultValue(null) marks null as the default, and a null reference is simply not
        /// written. Unlike the string getters, this getter returns null when the data lacked the
        /// field, so callers must check for null before using it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AssetBundleEntryMsg character
        {
            get { return _character; }
            set { _character = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            // An unset id reads as "", so comparing with "" cannot tell absent from an explicit
            // empty string; idSpecified can. Assigning null through the setter makes the field
            // unset again, while assigning "" marks it present.
            get { return _id ?? ""; }
            set { _id = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this presence flag out of XML output and property
        /// grids. It only reports or changes whether the id is stored.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // The assignment runs only when the requested state differs from the current one.
            // Unset with true: the condition is true and _id becomes this.id, which is "", so an
            // empty id is now stored and written. Set with false: _id becomes null. Set with true,
            // or unset with false: nothing changes.
            set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
        }
        /// <summary>
        /// Serializers find this private method by name. While it returns false, id is left out, so
        /// an unset id is never written as an empty string.
        /// </summary>
        private bool ShouldSerializeid() { return idSpecified; }
        /// <summary>
        /// Goes through the Specified setter, so a reset returns the field to null (absent) and
        /// does not store "".
        /// </summary>
        private void Resetid() { idSpecified = false; }
        
        /// <summary>
        /// TwosComplement writes the int as a plain varint. Small non-negative values take a byte
        /// or two, but any negative order takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int order
        {
            // An absent order reads as 0, the same as an explicit 0; orderSpecified tells the two
            // apart.
            get { return _order ?? default(int); }
            set { _order = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool orderSpecified
        {
            get { return _order != null; }
            // Switching the flag on while unset stores 0 explicitly, so a 0 is written from then
            // on.
            set { if (value == (_order == null)) _order = value ? this.order : (int?)null; }
        }
        private bool ShouldSerializeorder() { return orderSpecified; }
        private void Resetorder() { orderSpecified = false; }
        
        /// <summary>
        /// Any string is accepted here; nothing in this class checks stepType against a fixed set
        /// of values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stepType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string stepType
        {
            get { return _stepType ?? ""; }
            set { _stepType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stepTypeSpecified
        {
            get { return _stepType != null; }
            set { if (value == (_stepType == null)) _stepType = value ? this.stepType : (string)null; }
        }
        private bool ShouldSerializestepType() { return stepTypeSpecified; }
        private void ResetstepType() { stepTypeSpecified = false; }
        
        /// <summary>
        /// Field 6 follows the same presence rules as id: it reads "" when unset, and only
        /// translationTagSpecified shows whether it was stored.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"translationTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string translationTag
        {
            get { return _translationTag ?? ""; }
            set { _translationTag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool translationTagSpecified
        {
            get { return _translationTag != null; }
            // Same toggle as idSpecified: turning it on while unset stores "", and turning it off
            // clears the field to null.
            set { if (value == (_translationTag == null)) _translationTag = value ? this.translationTag : (string)null; }
        }
        private bool ShouldSerializetranslationTag() { return translationTagSpecified; }
        private void ResettranslationTag() { translationTagSpecified = false; }
        
        /// <summary>
        /// A repeated string field kept apart from translationTag. Nothing here ties the entries of
        /// this list to that tag or to availableLures.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"translations", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> translations
        {
            get { return _translations; }
        }
        /// <summary>
        /// Stays null until something asks for it with createIfMissing set. It then holds fields
        /// read from data whose numbers this class does not declare, so they are written out again
        /// instead of lost.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Passes the field by ref so the shared helper can create the extension object and store
        /// it here when createIfMissing is true. A call with false on an object with no unknown
        /// fields leaves the field null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Pairs an optional player-level range with a list of slot parameter strings. Nothing here
    /// links the number of entries in slotParams to the range.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LureShopParamRangeMsg")]
    [global::System.Serializable]
    public class LureShopParamRangeMsg : global::ProtoBuf.IExtensible
    {
        public LureShopParamRangeMsg() {}
        
        /// <summary>
        /// Null means no range message was present; callers must check for it before reading into
        /// the range.
        /// </summary>
        private PlayerLevelRangeMsg _range;
        private readonly global::System.Collections.Generic.List<string> _slotParams = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// A nested message at field 1. It is written only when the reference is non-null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlayerLevelRangeMsg range
        {
            get { return _range; }
            set { _range = value; }
        }
        /// <summary>
        /// Filled in place when read, in the order the entries appear. Duplicates are kept.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"slotParams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> slotParams
        {
            get { return _slotParams; }
        }
        /// <summary>
        /// Holds fields with unknown numbers, as in TutorialMiniStepMsg, and is created only on
        /// demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Groups quest ids under one group id. This class does no lookup, so it does not check whether
    /// the listed ids exist or are unique.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DailyQuestGroupMsg")]
    [global::System.Serializable]
    public class DailyQuestGroupMsg : global::ProtoBuf.IExtensible
    {
        public DailyQuestGroupMsg() {}
        
        private string _id;
        private readonly global::System.Collections.Generic.List<string> _listOfQuestIds = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// An unset group id reads as "". idSpecified is the only way to know whether one was
        /// stored.
        /// </summary>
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
            // Turning the flag on while unset stores "" so an empty id is written. Turning it off
            // clears the id to null.
            set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }
        
        /// <summary>
        /// Entry order and duplicates are kept exactly as read or added. The list is never null, so
        /// an empty group shows up as Count == 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"listOfQuestIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> listOfQuestIds
        {
            get { return _listOfQuestIds; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Two optional schedule ranges, active and show, plus an id. Each range is set or left null on
    /// its own, and nothing here checks how the two ranges relate.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ScheduledShortEventMsg")]
    [global::System.Serializable]
    public class ScheduledShortEventMsg : global::ProtoBuf.IExtensible
    {
        public ScheduledShortEventMsg() {}
        
        /// <summary>
        /// active and show share a type but are separate fields. Assigning one object to both makes
        /// them share the reference, so a later change to it shows in both.
        /// </summary>
        private ShortEventScheduleRangeMsg _active;
        private string _id;
        private ShortEventScheduleRangeMsg _show;
        /// <summary>
        /// Field 1. A null active range is not written, and reading it back gives null, not an
        /// empty range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShortEventScheduleRangeMsg active
        {
            get { return _active; }
            set { _active = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            // An unset id reads as "". The id sits at field 2, between the two ranges.
            get { return _id ?? ""; }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // The same presence toggle as the other id fields: on stores "", off stores null.
            set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }
        
        /// <summary>
        /// Field 3, with the same rules as active: null means absent, and the getter does not
        /// invent an empty range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"show", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShortEventScheduleRangeMsg show
        {
            get { return _show; }
            set { _show = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// An id plus two float modifiers and an int count. All four fields are optional on their own,
    /// and this class does no arithmetic with them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"FishAggressionModifierMsg")]
    [global::System.Serializable]
    public class FishAggressionModifierMsg : global::ProtoBuf.IExtensible
    {
        public FishAggressionModifierMsg() {}
        
        /// <summary>
        /// Nullable floats, so a modifier that was never stored can be told apart from one stored
        /// as 0.
        /// </summary>
        private float? _aboveZeroModifier;
        private float? _belowZeroModifier;
        private int? _fishCaughtAmount;
        private string _id;
        /// <summary>
        /// FixedSize writes the float as a 4-byte fixed32 value, so every stored modifier costs the
        /// same space whatever its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aboveZeroModifier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float aboveZeroModifier
        {
            // An absent modifier reads as 0f, the same as a stored 0f. aboveZeroModifierSpecified
            // shows which case applies.
            get { return _aboveZeroModifier ?? default(float); }
            set { _aboveZeroModifier = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool aboveZeroModifierSpecified
        {
            get { return _aboveZeroModifier != null; }
            // Turning the flag on while unset stores 0f. From then on a zero modifier is written
            // explicitly.
            set { if (value == (_aboveZeroModifier == null)) _aboveZeroModifier = value ? this.aboveZeroModifier : (float?)null; }
        }
        private bool ShouldSerializeaboveZeroModifier() { return aboveZeroModifierSpecified; }
        private void ResetaboveZeroModifier() { aboveZeroModifierSpecified = false; }
        
        /// <summary>
        /// Field 2 is kept apart from field 1. Setting one modifier does not set, copy or clear the
        /// other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"belowZeroModifier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float belowZeroModifier
        {
            get { return _belowZeroModifier ?? default(float); }
            set { _belowZeroModifier = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool belowZeroModifierSpecified
        {
            get { return _belowZeroModifier != null; }
            set { if (value == (_belowZeroModifier == null)) _belowZeroModifier = value ? this.belowZeroModifier : (float?)null; }
        }
        private bool ShouldSerializebelowZeroModifier() { return belowZeroModifierSpecified; }
        private void ResetbelowZeroModifier() { belowZeroModifierSpecified = false; }
        
        /// <summary>
        /// Varint encoding. A negative count is not rejected here and takes ten bytes when written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fishCaughtAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fishCaughtAmount
        {
            get { return _fishCaughtAmount ?? default(int); }
            set { _fishCaughtAmount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fishCaughtAmountSpecified
        {
            get { return _fishCaughtAmount != null; }
            // Turning the flag on while unset stores 0. Turning it off clears the count to null.
            set { if (value == (_fishCaughtAmount == null)) _fishCaughtAmount = value ? this.fishCaughtAmount : (int?)null; }
        }
        private bool ShouldSerializefishCaughtAmount() { return fishCaughtAmountSpecified; }
        private void ResetfishCaughtAmount() { fishCaughtAmountSpecified = false; }
        
        /// <summary>
        /// The id comes last, at field 4. An unset id reads as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        /// <summary>
        /// Unknown fields read with this message are kept here, and the object is created only when
        /// asked for.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// An optional amount paired with an optional perk rarity. Each field carries its own presence
    /// flag.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GuaranteedPerkMsg")]
    [global::System.Serializable]
    public class GuaranteedPerkMsg : global::ProtoBuf.IExtensible
    {
        public GuaranteedPerkMsg() {}
        
        private int? _amount;
        /// <summary>
        /// A nullable enum, so an absent rarity can be told apart from an explicitly stored
        /// COMMON_PERK.
        /// </summary>
        private PerkRarityEnumProto? _perkRarity;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int amount
        {
            // An absent amount reads as 0. Nothing here rejects a negative or zero amount.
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
        
        /// <summary>
        /// The enum is written as its underlying integer in varint form.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"perkRarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PerkRarityEnumProto perkRarity
        {
            // An absent rarity reads as COMMON_PERK, not as the enum's zero value. Code that needs
            // to know whether a rarity was actually given must check perkRaritySpecified.
            get { return _perkRarity ?? PerkRarityEnumProto.COMMON_PERK; }
            set { _perkRarity = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool perkRaritySpecified
        {
            get { return _perkRarity != null; }
            // Turning the flag on while unset stores COMMON_PERK, the getter's fallback, so that
            // value is then written explicitly.
            set { if (value == (_perkRarity == null)) _perkRarity = value ? this.perkRarity : (PerkRarityEnumProto?)null; }
        }
        private bool ShouldSerializeperkRarity() { return perkRaritySpecified; }
        private void ResetperkRarity() { perkRaritySpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Ties an order value to a quest id and a reward id. The ids are stored as plain strings and
    /// are not resolved here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AchievementLevelMsg")]
    [global::System.Serializable]
    public class AchievementLevelMsg : global::ProtoBuf.IExtensible
    {
        public AchievementLevelMsg() {}
        
        private int? _order;
        private string _questId;
        private string _rewardId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int order
        {
            // An absent order reads as 0, so a level stored with order 0 looks the same unless
            // orderSpecified is checked.
            get { return _order ?? default(int); }
            set { _order = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool orderSpecified
        {
            get { return _order != null; }
            // Turning the flag on while unset stores 0 as an explicit order.
            set { if (value == (_order == null)) _order = value ? this.order : (int?)null; }
        }
        private bool ShouldSerializeorder() { return orderSpecified; }
        private void Resetorder() { orderSpecified = false; }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"questId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string questId
        {
            // questId and rewardId are independent. Either can be present without the other, and
            // each reads "" when unset.
            get { return _questId ?? ""; }
            set { _questId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool questIdSpecified
        {
            get { return _questId != null; }
            set { if (value == (_questId == null)) _questId = value ? this.questId : (string)null; }
        }
        private bool ShouldSerializequestId() { return questIdSpecified; }
        private void ResetquestId() { questIdSpecified = false; }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rewardId
        {
            get { return _rewardId ?? ""; }
            set { _rewardId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rewardIdSpecified
        {
            get { return _rewardId != null; }
            // Off clears rewardId to null. On while unset stores "".
            set { if (value == (_rewardId == null)) _rewardId = value ? this.rewardId : (string)null; }
        }
        private bool ShouldSerializerewardId() { return rewardIdSpecified; }
        private void ResetrewardId() { rewardIdSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Two repeated string fields, perks and shuffles. Nothing here enforces any relation between
    /// their lengths or contents.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PerksShuffleMsg")]
    [global::System.Serializable]
    public class PerksShuffleMsg : global::ProtoBuf.IExtensible
    {
        public PerksShuffleMsg() {}
        
        /// <summary>
        /// Both lists exist from construction and are never replaced, so each is empty, not null,
        /// when the data held no entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _perks = new global::System.Collections.Generic.List<string>();
        private readonly global::System.Collections.Generic.List<string> _shuffles = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(1, Name=@"perks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> perks
        {
            get { return _perks; }
        }
    
        [global::ProtoBuf.ProtoMember(2, Name=@"shuffles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> shuffles
        {
            get { return _shuffles; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// A priced entry: an id, an int price and the resource it is paid in. Each field is optional
    /// on its own.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SinglePriceModelMsg")]
    [global::System.Serializable]
    public class SinglePriceModelMsg : global::ProtoBuf.IExtensible
    {
        public SinglePriceModelMsg() {}
        
        private string _id;
        private int? _price;
        private ResourceTypeEnumProto? _resource;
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
            set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }
        
        /// <summary>
        /// TwosComplement varint. A negative price is accepted and costs ten bytes when written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int price
        {
            // An absent price reads as 0, which looks the same as a free item unless
            // priceSpecified is checked.
            get { return _price ?? default(int); }
            set { _price = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool priceSpecified
        {
            get { return _price != null; }
            set { if (value == (_price == null)) _price = value ? this.price : (int?)null; }
        }
        private bool ShouldSerializeprice() { return priceSpecified; }
        private void Resetprice() { priceSpecified = false; }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResourceTypeEnumProto resource
        {
            // An absent resource reads as HARD_CURRENCY. A message with no resource field
            // therefore reads the same as one that stores HARD_CURRENCY, and only
            // resourceSpecified tells them apart.
            get { return _resource ?? ResourceTypeEnumProto.HARD_CURRENCY; }
            set { _resource = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool resourceSpecified
        {
            get { return _resource != null; }
            // Turning the flag on while unset stores HARD_CURRENCY explicitly.
            set { if (value == (_resource == null)) _resource = value ? this.resource : (ResourceTypeEnumProto?)null; }
        }
        private bool ShouldSerializeresource() { return resourceSpecified; }
        private void Resetresource() { resourceSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Refers to an item by id and gives it an order value. The id is not resolved or checked here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ShopItemRefMsg")]
    [global::System.Serializable]
    public class ShopItemRefMsg : global::ProtoBuf.IExtensible
    {
        public ShopItemRefMsg() {}
        
        private string _id;
        private int? _order;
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
            set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int order
        {
            // An absent order reads as 0. Sorting by order puts absent and explicit zeros
            // together.
            get { return _order ?? default(int); }
            set { _order = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool orderSpecified
        {
            get { return _order != null; }
            // On while unset stores 0. Off clears the order to null.
            set { if (value == (_order == null)) _order = value ? this.order : (int?)null; }
        }
        private bool ShouldSerializeorder() { return orderSpecified; }
        private void Resetorder() { orderSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// A goal, an id and a float position. Each is optional and carries its own presence flag.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ShortEventThresholdRefMsg")]
    [global::System.Serializable]
    public class ShortEventThresholdRefMsg : global::ProtoBuf.IExtensible
    {
        public ShortEventThresholdRefMsg() {}
        
        private int? _goal;
        private string _id;
        /// <summary>
        /// Nullable so a missing position can be told apart from a position of 0.
        /// </summary>
        private float? _positionOnBar;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goal
        {
            // An absent goal reads as 0. Nothing here checks that goals are positive or in any
            // order.
            get { return _goal ?? default(int); }
            set { _goal = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goalSpecified
        {
            get { return _goal != null; }
            set { if (value == (_goal == null)) _goal = value ? this.goal : (int?)null; }
        }
        private bool ShouldSerializegoal() { return goalSpecified; }
        private void Resetgoal() { goalSpecified = false; }
        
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
        
        /// <summary>
        /// FixedSize writes the position as a 4-byte fixed32 float. No range is enforced, so values
        /// outside any expected span are stored as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"positionOnBar", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float positionOnBar
        {
            get { return _positionOnBar ?? default(float); }
            set { _positionOnBar = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool positionOnBarSpecified
        {
            get { return _positionOnBar != null; }
            // Turning the flag on while unset stores 0f. Turning it off clears the position to
            // null.
            set { if (value == (_positionOnBar == null)) _positionOnBar = value ? this.positionOnBar : (float?)null; }
        }
        private bool ShouldSerializepositionOnBar() { return positionOnBarSpecified; }
        private void ResetpositionOnBar() { positionOnBarSpecified = false; }
        /// <summary>
        /// Unknown fields of this message are kept here, and the object is created only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
