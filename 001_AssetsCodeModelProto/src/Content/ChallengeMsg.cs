/*
 * Holds one challenge record as a protobuf-net message with thirteen optional fields under tags 1
 * to 13: whole numbers, strings and one nested level-range message. Each scalar field keeps a
 * nullable backing value, so "never set" can be told apart from "set to 0 or empty". Reading an
 * unset field gives 0 or "". Its matching Specified flag is what the serializer checks through
 * ShouldSerialize to decide whether the field goes on the wire. Fields read while deserializing
 * that match no tag here are kept in the extension object.
 */
using Assets.Code.Model.Proto;
using System.ComponentModel;
using System;
using ProtoBuf;
namespace Assets.Code.Model.Proto.Content
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeMsg")]
    public class ChallengeMsg : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null means the field is absent. Assigning through the public property always makes it
        /// present, even when the value is 0, so an explicit zero is still written out.
        /// </summary>
        private int? _bucketsSize;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bucketsSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bucketsSize
        {
            // An unset field and an explicit 0 both read as 0 here, so callers that must tell them
            // apart have to check bucketsSizeSpecified instead.
            get { return _bucketsSize ?? default(int); }
            set { _bucketsSize = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bucketsSizeSpecified
        {
            get { return _bucketsSize != null; }
            // The setter only acts when the requested state differs from the current one. Example:
            // with _bucketsSize null, setting true stores this.bucketsSize, which is 0, so the
            // field becomes present with value 0. Setting false while a value is held clears it to
            // null. Setting true when a value is already held, or false when already null, leaves
            // the field unchanged.
            set { if (value == (_bucketsSize == null)) _bucketsSize = value ? this.bucketsSize : (int?)null; }
        }

        /// <summary>
        /// protobuf-net calls ShouldSerialize methods by name, so renaming this method would make
        /// the serializer ignore the presence flag.
        /// </summary>
        private bool ShouldSerializebucketsSize()
        {
            return bucketsSizeSpecified;
        }

        /// <summary>
        /// A Reset method found by name is called by component-model tooling to clear the field
        /// back to absent.
        /// </summary>
        private void ResetbucketsSize()
        {
            bucketsSizeSpecified = false;
        }

        private string _description;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string description
        {
            // For strings, null is the absent state and the getter hides it as "". A present empty
            // string still reports descriptionSpecified as true and is still serialized.
            get { return _description ?? ""; }
            // Unlike the int properties, assigning null here is allowed and makes the field absent
            // again.
            set { _description = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool descriptionSpecified
        {
            get { return _description != null; }
            // Example: with _description null, setting descriptionSpecified to true stores "" from
            // the getter, so an empty string is then written under tag 2.
            set { if (value == (_description == null)) _description = value ? this.description : null; }
        }

        private bool ShouldSerializedescription()
        {
            return descriptionSpecified;
        }

        private void Resetdescription()
        {
            descriptionSpecified = false;
        }

        private int? _duration;
        /// <summary>
        /// TwosComplement writes the value as a plain varint. A negative duration still
        /// round-trips, but on the wire it takes the full ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int duration
        {
            get { return _duration ?? default(int); }
            set { _duration = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool durationSpecified
        {
            get { return _duration != null; }
            set { if (value == (_duration == null)) _duration = value ? this.duration : (int?)null; }
        }

        private bool ShouldSerializeduration()
        {
            return durationSpecified;
        }

        private void Resetduration()
        {
            durationSpecified = false;
        }

        private int? _endTime;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int endTime
        {
            get { return _endTime ?? default(int); }
            set { _endTime = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool endTimeSpecified
        {
            get { return _endTime != null; }
            // Example: setting endTime to 5 and then endTimeSpecified to false drops the 5
            // entirely. Setting the flag back to true afterwards restores 0, not 5.
            set { if (value == (_endTime == null)) _endTime = value ? this.endTime : (int?)null; }
        }

        private bool ShouldSerializeendTime()
        {
            return endTimeSpecified;
        }

        private void ResetendTime()
        {
            endTimeSpecified = false;
        }

        private string _fish;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"fish", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string fish
        {
            get { return _fish ?? ""; }
            set { _fish = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fishSpecified
        {
            get { return _fish != null; }
            set { if (value == (_fish == null)) _fish = value ? this.fish : null; }
        }

        private bool ShouldSerializefish()
        {
            return fishSpecified;
        }

        private void Resetfish()
        {
            fishSpecified = false;
        }

        private string _fishery;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"fishery", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string fishery
        {
            get { return _fishery ?? ""; }
            set { _fishery = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fisherySpecified
        {
            get { return _fishery != null; }
            set { if (value == (_fishery == null)) _fishery = value ? this.fishery : null; }
        }

        private bool ShouldSerializefishery()
        {
            return fisherySpecified;
        }

        private void Resetfishery()
        {
            fisherySpecified = false;
        }

        private string _header;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"header", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string header
        {
            get { return _header ?? ""; }
            set { _header = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool headerSpecified
        {
            get { return _header != null; }
            set { if (value == (_header == null)) _header = value ? this.header : null; }
        }

        private bool ShouldSerializeheader()
        {
            return headerSpecified;
        }

        private void Resetheader()
        {
            headerSpecified = false;
        }

        private string _id;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_id == null)) _id = value ? this.id : null; }
        }

        private bool ShouldSerializeid()
        {
            return idSpecified;
        }

        private void Resetid()
        {
            idSpecified = false;
        }

        private PlayerLevelRangeMsg _levels;
        /// <summary>
        /// The nested message has no Specified flag, so null alone marks it absent. Reading it can
        /// return null, and callers must check for that before using its members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlayerLevelRangeMsg levels
        {
            get { return _levels; }
            set { _levels = value; }
        }

        private string _rewardsId;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"rewardsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_rewardsId == null)) _rewardsId = value ? this.rewardsId : null; }
        }

        private bool ShouldSerializerewardsId()
        {
            return rewardsIdSpecified;
        }

        private void ResetrewardsId()
        {
            rewardsIdSpecified = false;
        }

        private string _shopBundleId;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"shopBundleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string shopBundleId
        {
            get { return _shopBundleId ?? ""; }
            set { _shopBundleId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool shopBundleIdSpecified
        {
            get { return _shopBundleId != null; }
            set { if (value == (_shopBundleId == null)) _shopBundleId = value ? this.shopBundleId : null; }
        }

        private bool ShouldSerializeshopBundleId()
        {
            return shopBundleIdSpecified;
        }

        private void ResetshopBundleId()
        {
            shopBundleIdSpecified = false;
        }

        private int? _startTime;
        /// <summary>
        /// The tag number, not the property name, identifies the field on the wire. Renumbering any
        /// member breaks decoding of data written with the old number.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int startTime
        {
            get { return _startTime ?? default(int); }
            set { _startTime = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool startTimeSpecified
        {
            get { return _startTime != null; }
            set { if (value == (_startTime == null)) _startTime = value ? this.startTime : (int?)null; }
        }

        private bool ShouldSerializestartTime()
        {
            return startTimeSpecified;
        }

        private void ResetstartTime()
        {
            startTimeSpecified = false;
        }

        private int? _topSize;
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"topSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int topSize
        {
            get { return _topSize ?? default(int); }
            set { _topSize = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool topSizeSpecified
        {
            get { return _topSize != null; }
            set { if (value == (_topSize == null)) _topSize = value ? this.topSize : (int?)null; }
        }

        private bool ShouldSerializetopSize()
        {
            return topSizeSpecified;
        }

        private void ResettopSize()
        {
            topSizeSpecified = false;
        }

        /// <summary>
        /// protobuf-net stores unknown fields from incoming data here. With createIfMissing false
        /// it can return null, and with true it creates the holder on first use.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
