/*
 * Holds an id and value string pair as a protobuf message whose fields 1 and 2 are both optional.
 * Each backing string stays null until set, and the public getter turns null into an empty string.
 * The matching Specified flag reports whether the field is set, and protobuf-net calls
 * ShouldSerializeX to skip unset fields on write. Unknown fields read from the wire are kept in
 * extensionObject through IExtensible.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using ProtoBuf;

using Assets.Code.Model.Proto.Content;
using Assets.Code.Model.Proto;


namespace Assets.Code.Model.Proto.Content {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OneSignalTagProto")]
    public partial class OneSignalTagProto : global::ProtoBuf.IExtensible
    {
        private string _id;
        private string _value;
        private global::ProtoBuf.IExtension extensionObject;

        public OneSignalTagProto() {}
        

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
          // Setting true on an unset field stores "", the getter's fallback, so an empty id is
          // then written. Setting false clears the field to null. Any other case changes nothing.
          set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string value
        {
            get { return _value ?? ""; }
            set { _value = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool valueSpecified
        {
          get { return _value != null; }
          // In this setter, bare value is the setter's bool parameter and this.value is the string
          // property.
          set { if (value == (_value == null)) _value = value ? this.value : (string)null; }
        }
        private bool ShouldSerializevalue() { return valueSpecified; }
        private void Resetvalue() { valueSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
