/*
 * Defines the protobuf-net message RewardMsg. It combines three optional strings, one nested
 * translation message and two repeated lists of RewardCategoryMsg. The strings use nullable
 * backing fields with Specified flags and ShouldSerialize/Reset hooks, so only assigned values are
 * written. The nested message relies on null to mark absence, and the lists rely on being empty.
 * An extension object keeps tags the class does not declare.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardMsg")]
    public class RewardMsg : global::ProtoBuf.IExtensible
    {
        public RewardMsg() {}

        private string _defaultPack;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"defaultPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string defaultPack
        {
            // An unset defaultPack reads as "". defaultPackSpecified shows whether tag 1 was
            // actually present.
            get { return _defaultPack ?? ""; }
            set { _defaultPack = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool defaultPackSpecified
        {
            get { return _defaultPack != null; }
            set
            {
                // Turning the flag on stores the current getter value, "" for an unset field, so
                // an empty string is then written on tag 1.
                if (value == (_defaultPack == null))
                    _defaultPack = value ? this.defaultPack : (string)null;
            }
        }
        private bool ShouldSerializedefaultPack() { return defaultPackSpecified; }
        private void ResetdefaultPack() { defaultPackSpecified = false; }

        private ParametrizedTranslationMsg _description;
        /// <summary>
        /// There is no Specified pair here: null marks the nested message as absent and is not
        /// written. The getter returns null as is, so callers must check before using the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ParametrizedTranslationMsg description
        {
            get { return _description; }
            set { _description = value; }
        }

        private string _id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

        /// <summary>
        /// Each entry is written as its own tag-4 record. The list is readonly, so deserializing
        /// appends to the list the constructor created. Merging into a filled instance keeps the
        /// old entries, and an empty list writes nothing at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RewardCategoryMsg> _rewardsForFishery = new global::System.Collections.Generic.List<RewardCategoryMsg>();
        [global::ProtoBuf.ProtoMember(4, Name=@"rewardsForFishery", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RewardCategoryMsg> rewardsForFishery
        {
            get { return _rewardsForFishery; }
        }

        private readonly global::System.Collections.Generic.List<RewardCategoryMsg> _rewardsForLeague = new global::System.Collections.Generic.List<RewardCategoryMsg>();
        /// <summary>
        /// Same append-on-read and empty-writes-nothing behaviour as rewardsForFishery, under its
        /// own tag 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"rewardsForLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RewardCategoryMsg> rewardsForLeague
        {
            get { return _rewardsForLeague; }
        }

        private string _translationId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string translationId
        {
            // An unset translationId reads as "". Check translationIdSpecified to see whether tag
            // 6 was present.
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
        /// Holds tags read from the wire that this class does not declare, so writing the message
        /// back keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Lazily creates the store through the ref field when createIfMissing is true. Otherwise
        /// it returns the current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
