/*
 * Defines the protobuf-net message TranslationMsg, with an optional ZigZag-encoded int on tag 1
 * and an optional string on tag 2. Each field has a nullable backing field, a Specified flag and
 * ShouldSerialize/Reset hooks, so only assigned fields are written. An extension object keeps
 * unknown tags.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TranslationMsg")]
    public class TranslationMsg : global::ProtoBuf.IExtensible
    {
        public TranslationMsg() {}

        private int? _order;
        /// <summary>
        /// Under ZigZag, -3 goes on the wire as varint 5 and 3 as 6. The reader must use the same
        /// format for tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int order
        {
            // An unset order reads as 0. Check orderSpecified to tell it apart from an explicit 0.
            get { return _order ?? default(int); }
            set { _order = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool orderSpecified
        {
            get { return _order != null; }
            set
            {
                // Turning the flag on for an unset order stores 0, which is then written
                // explicitly. Turning it off nulls the field.
                if (value == (_order == null))
                    _order = value ? this.order : (int?)null;
            }
        }
        private bool ShouldSerializeorder() { return orderSpecified; }
        private void Resetorder() { orderSpecified = false; }

        private string _translationId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string translationId
        {
            // An unset translationId reads as "", the same as an explicit empty string. Check
            // translationIdSpecified.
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

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Creates the unknown-tag store lazily, and only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
