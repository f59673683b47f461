/*
 * Defines protobuf-net message classes that carry content data to and from the protocol buffers
 * wire format, and also through XmlSerializer. Each optional scalar keeps a nullable backing
 * field, so that "never set" stays distinct from a zero, empty or default value. The public getter
 * hides that difference by returning a fallback. The paired Specified property and the private
 * ShouldSerialize and Reset methods expose the difference and act on it. Repeated fields are
 * read-only lists filled in place, nested messages are plain references left null when absent, and
 * every class keeps its own extension slot for IExtensible.
 */
namespace Assets.Code.Model.Proto.Content
{
    #region Deps

    using global::System;
    using global::System.Collections.Generic;

    using global::ProtoBuf;

    #endregion

    #region Messages

    #region ReelTypeSpeedMsg
    /// <summary>
    /// ReelTypeSpeedMsg message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ReelTypeSpeedMsg")]
    public class ReelTypeSpeedMsg : IExtensible
    {

        /// <summary>
        /// Null means field 1 was never set or has been reset. The enum value alone cannot show
        /// that, because the getter substitutes ANDROID.
        /// </summary>
        private global::Assets.Code.Model.Proto.Content.PlatformTypeEnumProto? _platform;
        /// <summary>
        /// ReelTypeSpeedMsg.platform  :
        /// field #1 of ReelTypeSpeedMsg
        /// Default value: ANDROID
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"platform", DataFormat = DataFormat.TwosComplement)]
        public global::Assets.Code.Model.Proto.Content.PlatformTypeEnumProto platform
        {
            // Reading an unset platform yields ANDROID. Callers that must tell "absent" from an
            // explicit ANDROID have to check platformSpecified instead.
            get { return _platform ?? global::Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ANDROID; }
            // Any assignment, including ANDROID itself, marks the field as present, so it is
            // written to the stream from then on.
            set { _platform = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="platformSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool platformSpecified
        {
            // True exactly when a value is stored, whether it came from the setter or from
            // deserialization.
            get => _platform != null;
            // The branch runs only when the requested state differs from the current one. Turning
            // it on while unset stores the current getter value, ANDROID, so the default becomes
            // an explicit value. Turning it off while set drops the value back to null. Repeating
            // the current state leaves the stored value untouched.
            set { if (value == (_platform == null)) { _platform = value ? this.platform : (global::Assets.Code.Model.Proto.Content.PlatformTypeEnumProto?)null; } }
        }
        /// <summary>
        /// protobuf-net finds this method by naming convention and consults it before writing field
        /// 1. An unset platform is therefore left out of the output rather than written as ANDROID.
        /// </summary>
        private bool ShouldSerializeplatform() { return platformSpecified; }
        /// <summary>
        /// Also found by naming convention to clear the member. It routes through
        /// platformSpecified, so the backing field returns to null rather than to ANDROID.
        /// </summary>
        private void Resetplatform() { platformSpecified = false; }

        /// <summary>
        /// DataFormat.FixedSize makes the float always take four bytes on the wire, whatever its
        /// value.
        /// </summary>
        private float? _speed;
        /// <summary>
        /// ReelTypeSpeedMsg.speed  :
        /// field #2 of ReelTypeSpeedMsg
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"speed", DataFormat = DataFormat.FixedSize)]
        public float speed
        {
            // An unset speed reads as 0, the same as an explicit 0f. speedSpecified is the only
            // way to tell the two apart.
            get { return _speed ?? default(float); }
            set { _speed = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="speedSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool speedSpecified
        {
            get => _speed != null;
            // Example: on a new instance, speed reads 0 and speedSpecified is false. Setting
            // speedSpecified = true stores 0f, and from then on field 2 is serialized with the
            // value 0.
            set { if (value == (_speed == null)) { _speed = value ? this.speed : (float?)null; } }
        }
        private bool ShouldSerializespeed() { return speedSpecified; }
        private void Resetspeed() { speedSpecified = false; }

        /// <summary>
        /// Holds fields met during deserialization that this class has no member for, so they
        /// survive a later re-serialization. Stays null until something asks for it with
        /// createIfMissing set.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Delegates to the protobuf-net helper, which creates the extension store on first request
        /// when createIfMissing is true. Otherwise it returns the current store, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    
    #region LastActivityLevelMsg
    /// <summary>
    /// LastActivityLevelMsg message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LastActivityLevelMsg")]
    public class LastActivityLevelMsg : IExtensible
    {

        /// <summary>
        /// String members use null as the "absent" marker, which is distinct from the empty string.
        /// </summary>
        private string _id;
        /// <summary>
        /// LastActivityLevelMsg.id  :
        /// field #1 of LastActivityLevelMsg
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        public string id
        {
            // An unset id reads as "", so an empty id and a missing id look the same through this
            // getter.
            get { return _id ?? ""; }
            // Assigning "" makes the id present, and it is written as a zero-length string.
            // Assigning null makes it absent again.
            set { _id = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="idSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get => _id != null;
            // Turning idSpecified on while unset stores "" explicitly. Turning it off clears the
            // reference to null.
            set { if (value == (_id == null)) { _id = value ? this.id : null; } }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// A nested message member has no Specified companion: null alone means absent. A non-null
        /// reference is written as a length-delimited submessage even when all its own fields are
        /// unset.
        /// </summary>
        private MinMaxMsg _range;
        /// <summary>
        /// LastActivityLevelMsg.range  :
        /// field #2 of LastActivityLevelMsg
        /// Default value: null
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"range", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue(null)]
        public MinMaxMsg range
        {
            // Returns the stored reference itself, so changes made to the returned object show up
            // in this message directly.
            get { return _range ; }
            set { _range = value; }
        }

        private string _state;
        /// <summary>
        /// LastActivityLevelMsg.state  :
        /// field #3 of LastActivityLevelMsg
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"state", DataFormat = DataFormat.Default)]
        public string state
        {
            // Same null-to-empty fallback as id. Check stateSpecified before treating an empty
            // state as meaningful.
            get { return _state ?? ""; }
            set { _state = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="stateSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get => _state != null;
            set { if (value == (_state == null)) { _state = value ? this.state : null; } }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        /// <summary>
        /// Clears state to null by way of the Specified setter, so the next serialization omits
        /// field 3.
        /// </summary>
        private void Resetstate() { stateSpecified = false; }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    
    #region BoosterParamsMsg
    /// <summary>
    /// BoosterParamsMsg message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BoosterParamsMsg")]
    public class BoosterParamsMsg : IExtensible
    {

        /// <summary>
        /// A repeated field: the list is created with the instance and the field is readonly, so
        /// the list is never null and cannot be swapped out. Callers add, remove or clear items in
        /// place.
        /// </summary>
        private readonly List<global::Assets.Code.Model.Proto.Content.PackElementMsg> _boosterElements = new List<global::Assets.Code.Model.Proto.Content.PackElementMsg>();
        /// <summary>
        /// BoosterParamsMsg.boosterElements  :
        /// field #1 of BoosterParamsMsg
        /// </summary>
        [ProtoMember(1, Name = @"boosterElements", DataFormat = DataFormat.Default)]
        public List<global::Assets.Code.Model.Proto.Content.PackElementMsg> boosterElements => _boosterElements;

        /// <summary>
        /// TwosComplement writes a plain varint: a count such as 3 takes one byte, while any
        /// negative value takes ten.
        /// </summary>
        private int? _draftAmount;
        /// <summary>
        /// BoosterParamsMsg.draftAmount  :
        /// field #2 of BoosterParamsMsg
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"draftAmount", DataFormat = DataFormat.TwosComplement)]
        public int draftAmount
        {
            // An unset draftAmount reads as 0. draftAmountSpecified separates that from an
            // explicit 0.
            get { return _draftAmount ?? default(int); }
            set { _draftAmount = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="draftAmountSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool draftAmountSpecified
        {
            get => _draftAmount != null;
            // Same toggle rule as the other Specified setters: switching on while unset records 0
            // as an explicit amount.
            set { if (value == (_draftAmount == null)) { _draftAmount = value ? this.draftAmount : (int?)null; } }
        }
        private bool ShouldSerializedraftAmount() { return draftAmountSpecified; }
        private void ResetdraftAmount() { draftAmountSpecified = false; }

        /// <summary>
        /// An empty list writes nothing for field 3. After a round trip, a list that was emptied
        /// cannot be told apart from one that was never touched.
        /// </summary>
        private readonly List<global::Assets.Code.Model.Proto.Content.GuaranteedLureMsg> _guaranteedLures = new List<global::Assets.Code.Model.Proto.Content.GuaranteedLureMsg>();
        /// <summary>
        /// BoosterParamsMsg.guaranteedLures  :
        /// field #3 of BoosterParamsMsg
        /// </summary>
        [ProtoMember(3, Name = @"guaranteedLures", DataFormat = DataFormat.Default)]
        public List<global::Assets.Code.Model.Proto.Content.GuaranteedLureMsg> guaranteedLures => _guaranteedLures;

        /// <summary>
        /// The field number 4, not the member name, identifies id on the wire. Renumbering it would
        /// stop existing data from being read into this member.
        /// </summary>
        private string _id;
        /// <summary>
        /// BoosterParamsMsg.id  :
        /// field #4 of BoosterParamsMsg
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        public string id
        {
            get { return _id ?? ""; }
            set { _id = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="idSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get => _id != null;
            set { if (value == (_id == null)) { _id = value ? this.id : null; } }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Items are nested messages written one after another under field 5, in list order, and
        /// read back in the same order.
        /// </summary>
        private readonly List<global::Assets.Code.Model.Proto.Content.LureGroupMsg> _lureGroups = new List<global::Assets.Code.Model.Proto.Content.LureGroupMsg>();
        /// <summary>
        /// BoosterParamsMsg.lureGroups  :
        /// field #5 of BoosterParamsMsg
        /// </summary>
        [ProtoMember(5, Name = @"lureGroups", DataFormat = DataFormat.Default)]
        public List<global::Assets.Code.Model.Proto.Content.LureGroupMsg> lureGroups => _lureGroups;

        /// <summary>
        /// Unlike the list members, this single nested message may be null, and null is its absent
        /// state.
        /// </summary>
        private global::Assets.Code.Model.Proto.Content.RodGroupMsg _rodGroup;
        /// <summary>
        /// BoosterParamsMsg.rodGroup  :
        /// field #6 of BoosterParamsMsg
        /// Default value: null
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"rodGroup", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue(null)]
        public global::Assets.Code.Model.Proto.Content.RodGroupMsg rodGroup
        {
            // Returns the stored reference, which may be null. Callers must check before reading
            // its members.
            get { return _rodGroup; }
            set { _rodGroup = value; }
        }
        
        /// <summary>
        /// Each message instance keeps its own extension slot; nothing here is shared between
        /// instances.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    
    #region ClanEventGoalMsg
    /// <summary>
    /// ClanEventGoalMsg message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ClanEventGoalMsg")]
    public class ClanEventGoalMsg : IExtensible
    {

        /// <summary>
        /// additionalDescription and description each track presence on their own: one can be set
        /// while the other stays null.
        /// </summary>
        private string _additionalDescription;
        /// <summary>
        /// ClanEventGoalMsg.additionalDescription  :
        /// field #1 of ClanEventGoalMsg
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"additionalDescription", DataFormat = DataFormat.Default)]
        public string additionalDescription
        {
            // An unset value reads as "", so use additionalDescriptionSpecified to see whether any
            // text was actually sent.
            get { return _additionalDescription ?? ""; }
            set { _additionalDescription = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="additionalDescriptionSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool additionalDescriptionSpecified
        {
            get => _additionalDescription != null;
            // Example: with additionalDescription set, assigning additionalDescriptionSpecified =
            // false sets it to null. Reading it then returns "", and field 1 is skipped on the
            // next write.
            set { if (value == (_additionalDescription == null)) { _additionalDescription = value ? this.additionalDescription : null; } }
        }
        private bool ShouldSerializeadditionalDescription() { return additionalDescriptionSpecified; }
        private void ResetadditionalDescription() { additionalDescriptionSpecified = false; }

        private string _description;
        /// <summary>
        /// ClanEventGoalMsg.description  :
        /// field #2 of ClanEventGoalMsg
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"description", DataFormat = DataFormat.Default)]
        public string description
        {
            get { return _description ?? ""; }
            set { _description = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="descriptionSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool descriptionSpecified
        {
            get => _description != null;
            set { if (value == (_description == null)) { _description = value ? this.description : null; } }
        }
        private bool ShouldSerializedescription() { return descriptionSpecified; }
        private void Resetdescription() { descriptionSpecified = false; }

        /// <summary>
        /// Null means no goal type was set; the getter then reports PLAY_DUEL.
        /// </summary>
        private global::Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto? _goalType;
        /// <summary>
        /// ClanEventGoalMsg.goalType  :
        /// field #3 of ClanEventGoalMsg
        /// Default value: PLAY_DUEL
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"goalType", DataFormat = DataFormat.TwosComplement)]
        public global::Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto goalType
        {
            // Unset reads as PLAY_DUEL, but ShouldSerializegoalType still omits field 3. The enum
            // is written only after an explicit assignment or after goalTypeSpecified is set to
            // true.
            get { return _goalType ?? global::Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.PLAY_DUEL; }
            set { _goalType = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="goalTypeSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool goalTypeSpecified
        {
            get => _goalType != null;
            // Turning the flag on while unset stores PLAY_DUEL as an explicit value.
            set { if (value == (_goalType == null)) { _goalType = value ? this.goalType : (global::Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto?)null; } }
        }
        private bool ShouldSerializegoalType() { return goalTypeSpecified; }
        private void ResetgoalType() { goalTypeSpecified = false; }

        private string _id;
        /// <summary>
        /// ClanEventGoalMsg.id  :
        /// field #4 of ClanEventGoalMsg
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        public string id
        {
            // Same null-to-empty rule as the other string members of this message.
            get { return _id ?? ""; }
            set { _id = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="idSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get => _id != null;
            set { if (value == (_id == null)) { _id = value ? this.id : null; } }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// The @ prefix lets the C# keyword params serve as the member name. On the wire only field
        /// number 5 matters.
        /// </summary>
        private readonly List<global::Assets.Code.Model.Proto.Content.GenericParamMsg> _params = new List<global::Assets.Code.Model.Proto.Content.GenericParamMsg>();
        /// <summary>
        /// ClanEventGoalMsg.params  :
        /// field #5 of ClanEventGoalMsg
        /// </summary>
        [ProtoMember(5, Name = @"params", DataFormat = DataFormat.Default)]
        public List<global::Assets.Code.Model.Proto.Content.GenericParamMsg> @params => _params;
        
        /// <summary>
        /// Keeps unknown fields read for this goal so they are written back out unchanged.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    
    #region ClanLeagueMsg
    /// <summary>
    /// ClanLeagueMsg message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ClanLeagueMsg")]
    public class ClanLeagueMsg : IExtensible
    {

        /// <summary>
        /// Null marks an absent bucket; the getter turns it into "".
        /// </summary>
        private string _bucket;
        /// <summary>
        /// ClanLeagueMsg.bucket  :
        /// field #1 of ClanLeagueMsg
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"bucket", DataFormat = DataFormat.Default)]
        public string bucket
        {
            get { return _bucket ?? ""; }
            set { _bucket = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="bucketSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool bucketSpecified
        {
            get => _bucket != null;
            set { if (value == (_bucket == null)) { _bucket = value ? this.bucket : null; } }
        }
        private bool ShouldSerializebucket() { return bucketSpecified; }
        private void Resetbucket() { bucketSpecified = false; }

        /// <summary>
        /// A nested message left null when absent, with no Specified flag. Assigning null removes
        /// field 2 from the next write.
        /// </summary>
        private AssetBundleEntryMsg _icon;
        /// <summary>
        /// ClanLeagueMsg.icon  :
        /// field #2 of ClanLeagueMsg
        /// Default value: null
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue(null)]
        public AssetBundleEntryMsg icon
        {
            // Returns the stored reference, so editing the returned object edits this league's
            // icon in place.
            get { return _icon; }
            set { _icon = value; }
        }

        private string _id;
        /// <summary>
        /// ClanLeagueMsg.id  :
        /// field #3 of ClanLeagueMsg
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        public string id
        {
            get { return _id ?? ""; }
            set { _id = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="idSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get => _id != null;
            set { if (value == (_id == null)) { _id = value ? this.id : null; } }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// max and min are stored independently, each with its own presence flag, and both are
        /// written as varints.
        /// </summary>
        private int? _max;
        /// <summary>
        /// ClanLeagueMsg.max  :
        /// field #4 of ClanLeagueMsg
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"max", DataFormat = DataFormat.TwosComplement)]
        public int max
        {
            // An unset bound reads as 0. Use maxSpecified to tell it from an explicit 0.
            get { return _max ?? default(int); }
            set { _max = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="maxSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool maxSpecified
        {
            get => _max != null;
            set { if (value == (_max == null)) { _max = value ? this.max : (int?)null; } }
        }
        private bool ShouldSerializemax() { return maxSpecified; }
        private void Resetmax() { maxSpecified = false; }

        private int? _min;
        /// <summary>
        /// ClanLeagueMsg.min  :
        /// field #5 of ClanLeagueMsg
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"min", DataFormat = DataFormat.TwosComplement)]
        public int min
        {
            // An unset min also reads as 0. minSpecified is the only signal that a value was
            // actually given.
            get { return _min ?? default(int); }
            set { _min = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="minSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool minSpecified
        {
            get => _min != null;
            // Switching minSpecified on while unset records 0 as an explicit value. Switching it
            // off discards the stored number.
            set { if (value == (_min == null)) { _min = value ? this.min : (int?)null; } }
        }
        private bool ShouldSerializemin() { return minSpecified; }
        private void Resetmin() { minSpecified = false; }

        private string _name;
        /// <summary>
        /// ClanLeagueMsg.name  :
        /// field #6 of ClanLeagueMsg
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            // An unset name reads as "". Assigning "" instead marks it present and writes an empty
            // string.
            get { return _name ?? ""; }
            set { _name = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="nameSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get => _name != null;
            set { if (value == (_name == null)) { _name = value ? this.name : null; } }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// Per-instance storage for unrecognised fields, created only on demand.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    
    #region ShortEventRodRedrawPropertyValueTargetMsg
    /// <summary>
    /// ShortEventRodRedrawPropertyValueTargetMsg message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ShortEventRodRedrawPropertyValueTargetMsg")]
    public class ShortEventRodRedrawPropertyValueTargetMsg : IExtensible
    {

        /// <summary>
        /// Always non-null and readonly. Items read from the stream are appended under field 1 in
        /// the order they arrive.
        /// </summary>
        private readonly List<global::Assets.Code.Model.Proto.Content.EventConditionMsg> _conditions = new List<global::Assets.Code.Model.Proto.Content.EventConditionMsg>();
        /// <summary>
        /// ShortEventRodRedrawPropertyValueTargetMsg.conditions  :
        /// field #1 of ShortEventRodRedrawPropertyValueTargetMsg
        /// </summary>
        [ProtoMember(1, Name = @"conditions", DataFormat = DataFormat.Default)]
        public List<global::Assets.Code.Model.Proto.Content.EventConditionMsg> conditions => _conditions;

        /// <summary>
        /// Same in-place list rule as conditions. Elements here are nested messages of a separate
        /// type, written under field 2.
        /// </summary>
        private readonly List<global::Assets.Code.Model.Proto.Content.EventNoneGoalMsg> _goals = new List<global::Assets.Code.Model.Proto.Content.EventNoneGoalMsg>();
        /// <summary>
        /// ShortEventRodRedrawPropertyValueTargetMsg.goals  :
        /// field #2 of ShortEventRodRedrawPropertyValueTargetMsg
        /// </summary>
        [ProtoMember(2, Name = @"goals", DataFormat = DataFormat.Default)]
        public List<global::Assets.Code.Model.Proto.Content.EventNoneGoalMsg> goals => _goals;

        /// <summary>
        /// null marks an absent id; the getter reports "".
        /// </summary>
        private string _id;
        /// <summary>
        /// ShortEventRodRedrawPropertyValueTargetMsg.id  :
        /// field #3 of ShortEventRodRedrawPropertyValueTargetMsg
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        public string id
        {
            get { return _id ?? ""; }
            set { _id = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="idSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get => _id != null;
            // Turning the flag on while unset stores "" explicitly; turning it off clears the
            // value.
            set { if (value == (_id == null)) { _id = value ? this.id : null; } }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }
        
        /// <summary>
        /// Keeps unknown fields met while reading this message.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Passing false returns the current store without creating one, so the result can be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    
    #region FacebookStorePriceMsg
    /// <summary>
    /// FacebookStorePriceMsg message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FacebookStorePriceMsg")]
    public class FacebookStorePriceMsg : IExtensible
    {

        /// <summary>
        /// countryCode and currencyCode follow the same rule: null means absent and reads as "".
        /// </summary>
        private string _countryCode;
        /// <summary>
        /// FacebookStorePriceMsg.countryCode  :
        /// field #1 of FacebookStorePriceMsg
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"countryCode", DataFormat = DataFormat.Default)]
        public string countryCode
        {
            get { return _countryCode ?? ""; }
            set { _countryCode = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="countryCodeSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool countryCodeSpecified
        {
            get => _countryCode != null;
            // Switching countryCodeSpecified on while unset makes an empty code explicit, so an
            // empty string is written for field 1.
            set { if (value == (_countryCode == null)) { _countryCode = value ? this.countryCode : null; } }
        }
        private bool ShouldSerializecountryCode() { return countryCodeSpecified; }
        private void ResetcountryCode() { countryCodeSpecified = false; }

        private string _currencyCode;
        /// <summary>
        /// FacebookStorePriceMsg.currencyCode  :
        /// field #2 of FacebookStorePriceMsg
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"currencyCode", DataFormat = DataFormat.Default)]
        public string currencyCode
        {
            // An unset currencyCode reads as "". Check currencyCodeSpecified before relying on it.
            get { return _currencyCode ?? ""; }
            set { _currencyCode = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="currencyCodeSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool currencyCodeSpecified
        {
            get => _currencyCode != null;
            set { if (value == (_currencyCode == null)) { _currencyCode = value ? this.currencyCode : null; } }
        }
        private bool ShouldSerializecurrencyCode() { return currencyCodeSpecified; }
        private void ResetcurrencyCode() { currencyCodeSpecified = false; }

        /// <summary>
        /// Written as a varint: non-negative values stay compact, and a negative one takes ten
        /// bytes.
        /// </summary>
        private int? _price;
        /// <summary>
        /// FacebookStorePriceMsg.price  :
        /// field #3 of FacebookStorePriceMsg
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"price", DataFormat = DataFormat.TwosComplement)]
        public int price
        {
            // An unset price reads as 0. priceSpecified separates that from an explicit 0.
            get { return _price ?? default(int); }
            set { _price = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="priceSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool priceSpecified
        {
            get => _price != null;
            set { if (value == (_price == null)) { _price = value ? this.price : (int?)null; } }
        }
        private bool ShouldSerializeprice() { return priceSpecified; }
        private void Resetprice() { priceSpecified = false; }
        
        /// <summary>
        /// Extension storage for this message, separate from every other instance.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    
    #region SpecialPerkScheduleMsg
    /// <summary>
    /// SpecialPerkScheduleMsg message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SpecialPerkScheduleMsg")]
    public class SpecialPerkScheduleMsg : IExtensible
    {

        /// <summary>
        /// id and paramId are independent optional strings, each with its own presence flag.
        /// </summary>
        private string _id;
        /// <summary>
        /// SpecialPerkScheduleMsg.id  :
        /// field #1 of SpecialPerkScheduleMsg
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        public string id
        {
            get { return _id ?? ""; }
            set { _id = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="idSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get => _id != null;
            set { if (value == (_id == null)) { _id = value ? this.id : null; } }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private string _paramId;
        /// <summary>
        /// SpecialPerkScheduleMsg.paramId  :
        /// field #2 of SpecialPerkScheduleMsg
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"paramId", DataFormat = DataFormat.Default)]
        public string paramId
        {
            // An unset paramId reads as "". paramIdSpecified tells whether one was given.
            get { return _paramId ?? ""; }
            set { _paramId = value; }
        }
        /// <summary>
        /// Xml serialization utility. <see cref="paramIdSpecified"/>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool paramIdSpecified
        {
            get => _paramId != null;
            set { if (value == (_paramId == null)) { _paramId = value ? this.paramId : null; } }
        }
        private bool ShouldSerializeparamId() { return paramIdSpecified; }
        private void ResetparamId() { paramIdSpecified = false; }

        /// <summary>
        /// A nested message with null as its absent state. A non-null time is written as a
        /// submessage under field 3.
        /// </summary>
        private MinMaxMsg _time;
        /// <summary>
        /// SpecialPerkScheduleMsg.time  :
        /// field #3 of SpecialPerkScheduleMsg
        /// Default value: null
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue(null)]
        public MinMaxMsg time
        {
            // Returns the stored reference, which may be null when no time was given.
            get { return _time ; }
            set { _time = value; }
        }

        /// <summary>
        /// Holds unrecognised fields for round-tripping; null until first requested with
        /// createIfMissing.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Uses the same protobuf-net helper as every other message class here, and creates storage
        /// only on request.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion


    #endregion
}
