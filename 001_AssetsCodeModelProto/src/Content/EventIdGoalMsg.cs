/*
 * Defines the protobuf-net message EventIdGoalMsg, with six optional fields on tags 1 to 6: one
 * bool, two ZigZag ints and three strings. Each field keeps a nullable backing value and exposes a
 * property that returns false, 0 or "" when the field is unset. Each also has a Specified flag and
 * private ShouldSerialize/Reset methods, so only assigned fields reach the wire. An extension
 * object keeps unknown tags when a message is read and written back.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventIdGoalMsg")]
    public class EventIdGoalMsg : global::ProtoBuf.IExtensible
    {
        public EventIdGoalMsg() {}

        private bool? _bestOf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bestOf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bestOf
        {
            // false comes back both for an absent field and for an explicit false. bestOfSpecified
            // is the only way to tell them apart.
            get { return _bestOf ?? default(bool); }
            set { _bestOf = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bestOfSpecified
        {
            get { return _bestOf != null; }
            set
            {
                // Example of clearing: with _bestOf holding true, assigning false gives false ==
                // false, so the field is nulled and tag 1 is no longer written. Assigning false a
                // second time compares false with true and leaves the field null.
                if (value == (_bestOf == null))
                    _bestOf = value ? this.bestOf : (bool?)null;
            }
        }
        /// <summary>
        /// protobuf-net checks this before writing tag 1. Resetbestof goes through the Specified
        /// setter, so it follows the same null-or-keep rule.
        /// </summary>
        private bool ShouldSerializebestOf() { return bestOfSpecified; }
        private void ResetbestOf() { bestOfSpecified = false; }

        private string _id;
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
            set
            {
                if (value == (_id == null))
                    _id = value ? this.id : (string)null;
            }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _limit;
        /// <summary>
        /// Both ends must use ZigZag for tag 3. With it, 0 takes one byte and -2 goes on the wire
        /// as varint 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int limit
        {
            // An unset limit reads as 0, so from this property alone it cannot be told apart from
            // an explicit 0 limit. Use limitSpecified.
            get { return _limit ?? default(int); }
            set { _limit = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool limitSpecified
        {
            get { return _limit != null; }
            set
            {
                if (value == (_limit == null))
                    _limit = value ? this.limit : (int?)null;
            }
        }
        private bool ShouldSerializelimit() { return limitSpecified; }
        private void Resetlimit() { limitSpecified = false; }

        private int? _points;
        /// <summary>
        /// Tag 4 uses the same ZigZag encoding, so a points value of 5 goes on the wire as 10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int points
        {
            get { return _points ?? default(int); }
            set { _points = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pointsSpecified
        {
            get { return _points != null; }
            set
            {
                if (value == (_points == null))
                    _points = value ? this.points : (int?)null;
            }
        }
        private bool ShouldSerializepoints() { return pointsSpecified; }
        private void Resetpoints() { pointsSpecified = false; }

        private string _requiredId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"requiredId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string requiredId
        {
            // Assigning an empty string still counts as specified and writes an empty value for
            // tag 5. Only null keeps the field off the wire.
            get { return _requiredId ?? ""; }
            set { _requiredId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool requiredIdSpecified
        {
            get { return _requiredId != null; }
            set
            {
                // Turning the flag on for an unset field stores "", so tag 5 is then written as an
                // empty string instead of being skipped.
                if (value == (_requiredId == null))
                    _requiredId = value ? this.requiredId : (string)null;
            }
        }
        private bool ShouldSerializerequiredId() { return requiredIdSpecified; }
        private void ResetrequiredId() { requiredIdSpecified = false; }

        private string _translationId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string translationId
        {
            get { return _translationId ?? ""; }
            set { _translationId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool translationIdSpecified
        {
            get { return _translationId != null; }
            set
            {
                if (value == (_translationId == null))
                    _translationId = value ? this.translationId : (string)null;
            }
        }
        private bool ShouldSerializetranslationId() { return translationIdSpecified; }
        private void ResettranslationId() { translationIdSpecified = false; }

        /// <summary>
        /// Stores tags this class does not declare, so they survive a read followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The store is created lazily, and only when createIfMissing is true. Until then the field
        /// may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
