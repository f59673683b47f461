/*
 * Defines the protobuf-net message BasketMsg. It has eight optional bool, int or string fields,
 * two repeated string lists and one nested level-range message. Each optional scalar sits in a
 * nullable backing field, so the message can tell "never assigned" apart from "assigned the
 * default". Three members carry that difference for each field: the public property, its Specified
 * flag, and a private ShouldSerialize/Reset pair that protobuf-net checks before writing the
 * field. Tags that this class does not declare are kept in an extension object, so reading and
 * then rewriting a message keeps them.
 */
namespace Assets.Code.Model.Proto.Content
{
    /// <summary>
    /// ProtoContract makes the class visible to protobuf-net. Serializable also lets .NET runtime
    /// serialization copy its private fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasketMsg")]
    public class BasketMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor leaves every optional field null (unspecified) and both lists empty.
        /// protobuf-net builds an instance this way before it fills in the fields it reads from the
        /// wire.
        /// </summary>
        public BasketMsg() {}

        /// <summary>
        /// Null means the field was absent from the wire or never assigned. Any stored value, false
        /// included, counts as specified and is written.
        /// </summary>
        private bool? _areBoostersActive;
        /// <summary>
        /// The wire identifies this field by tag 1, not by the name. Renumbering any member breaks
        /// compatibility with data already written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"areBoostersActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool areBoostersActive
        {
            // An unset field reads as false. Callers that must tell absent apart from an explicit
            // false have to check areBoostersActiveSpecified.
            get { return _areBoostersActive ?? default(bool); }
            set { _areBoostersActive = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool areBoostersActiveSpecified
        {
            get { return _areBoostersActive != null; }
            set
            {
                // The setter acts only when the requested flag differs from the current state.
                // Example: with the field null, assigning true gives true == (null == null), so
                // the field becomes this.areBoostersActive (false) and is now written. Assigning
                // true again compares true with false and does nothing, so a stored true survives.
                // Assigning false nulls the field.
                if (value == (_areBoostersActive == null))
                    _areBoostersActive = value ? this.areBoostersActive : (bool?)null;
            }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerialize plus the property name before writing the member, and
        /// skips tag 1 when it returns false. The Reset method puts the member back into the unset
        /// state.
        /// </summary>
        private bool ShouldSerializeareBoostersActive() { return areBoostersActiveSpecified; }
        private void ResetareBoostersActive() { areBoostersActiveSpecified = false; }

        private string _bagId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bagId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bagId
        {
            // An unset bagId reads as an empty string. An empty result can therefore mean absent
            // or explicitly empty, and bagIdSpecified tells the two apart.
            get { return _bagId ?? ""; }
            // Assigning null here also clears bagIdSpecified, because that flag is only a null
            // test on the same field.
            set { _bagId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bagIdSpecified
        {
            get { return _bagId != null; }
            set
            {
                if (value == (_bagId == null))
                    _bagId = value ? this.bagId : (string)null;
            }
        }
        private bool ShouldSerializebagId() { return bagIdSpecified; }
        private void ResetbagId() { bagIdSpecified = false; }

        private string _boosterId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"boosterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string boosterId
        {
            get { return _boosterId ?? ""; }
            set { _boosterId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool boosterIdSpecified
        {
            get { return _boosterId != null; }
            set
            {
                if (value == (_boosterId == null))
                    _boosterId = value ? this.boosterId : (string)null;
            }
        }
        private bool ShouldSerializeboosterId() { return boosterIdSpecified; }
        private void ResetboosterId() { boosterIdSpecified = false; }

        private bool? _bucketsCountBasedOnRegistration;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bucketsCountBasedOnRegistration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bucketsCountBasedOnRegistration
        {
            get { return _bucketsCountBasedOnRegistration ?? default(bool); }
            set { _bucketsCountBasedOnRegistration = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bucketsCountBasedOnRegistrationSpecified
        {
            get { return _bucketsCountBasedOnRegistration != null; }
            set
            {
                if (value == (_bucketsCountBasedOnRegistration == null))
                    _bucketsCountBasedOnRegistration = value ? this.bucketsCountBasedOnRegistration : (bool?)null;
            }
        }
        private bool ShouldSerializebucketsCountBasedOnRegistration() { return bucketsCountBasedOnRegistrationSpecified; }
        private void ResetbucketsCountBasedOnRegistration() { bucketsCountBasedOnRegistrationSpecified = false; }

        private int? _bucketsSize;
        /// <summary>
        /// ZigZag encoding keeps small negative numbers short: -1 goes on the wire as varint 1 and
        /// 1 as 2. A plain varint spends ten bytes on any negative int. Writer and reader must both
        /// use ZigZag for tag 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bucketsSize", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int bucketsSize
        {
            get { return _bucketsSize ?? default(int); }
            set { _bucketsSize = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bucketsSizeSpecified
        {
            get { return _bucketsSize != null; }
            set
            {
                if (value == (_bucketsSize == null))
                    _bucketsSize = value ? this.bucketsSize : (int?)null;
            }
        }
        private bool ShouldSerializebucketsSize() { return bucketsSizeSpecified; }
        private void ResetbucketsSize() { bucketsSizeSpecified = false; }

        private int? _fishAmount;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fishAmount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int fishAmount
        {
            // An unset fishAmount reads as 0, the same as an explicit 0. Check fishAmountSpecified
            // to tell them apart.
            get { return _fishAmount ?? default(int); }
            set { _fishAmount = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fishAmountSpecified
        {
            get { return _fishAmount != null; }
            set
            {
                if (value == (_fishAmount == null))
                    _fishAmount = value ? this.fishAmount : (int?)null;
            }
        }
        private bool ShouldSerializefishAmount() { return fishAmountSpecified; }
        private void ResetfishAmount() { fishAmountSpecified = false; }

        /// <summary>
        /// The list is readonly and has no setter, so deserialization appends each tag-7 entry to
        /// this instance. Merging into a message that already has entries adds to them instead of
        /// replacing them. An empty list writes nothing, so on the wire an empty list and an absent
        /// one look the same.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _fishList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(7, Name=@"fishList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> fishList
        {
            get { return _fishList; }
        }

        /// <summary>
        /// Same append-on-read behaviour as fishList, under tag 8. Callers change the list in
        /// place, because it cannot be replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _forcedBoosters = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(8, Name=@"forcedBoosters", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> forcedBoosters
        {
            get { return _forcedBoosters; }
        }

        private string _id;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
                    _id = value ? this.id : (string)null;
            }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private PlayerLevelRangeMsg _levels;
        /// <summary>
        /// This nested message has no Specified pair, so null is its only absent marker. The getter
        /// never substitutes an empty instance, so callers must null-check before reading its
        /// members. Null is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlayerLevelRangeMsg levels
        {
            get { return _levels; }
            set { _levels = value; }
        }

        private string _rewardsId;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rewardsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rewardsId
        {
            get { return _rewardsId ?? ""; }
            set { _rewardsId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rewardsIdSpecified
        {
            get { return _rewardsId != null; }
            set
            {
                if (value == (_rewardsId == null))
                    _rewardsId = value ? this.rewardsId : (string)null;
            }
        }
        private bool ShouldSerializerewardsId() { return rewardsIdSpecified; }
        private void ResetrewardsId() { rewardsIdSpecified = false; }

        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, so they are
        /// written out again instead of lost.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps this off the public surface.
        /// Extensible.GetExtensionObject creates the store through the ref field only when
        /// createIfMissing is true. Otherwise it returns the current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
