/*
 * Carries an id and a message string as a protobuf message with optional fields 1 and 2, using the
 * same null-backed pattern. Getters return an empty string for an unset field, and XxxSpecified
 * reports and toggles whether that field is set. ShouldSerializeXxx lets protobuf-net leave unset
 * fields off the wire.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using ProtoBuf;

using Assets.Code.Model.Proto.Content;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Proto.Content {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OneSignalTemplateProto")]
    public partial class OneSignalTemplateProto : global::ProtoBuf.IExtensible
    {
        private string _id;
        private string _message;
        private global::ProtoBuf.IExtension extensionObject;

        public OneSignalTemplateProto() {}
        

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
          set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        /// <summary>
        /// ResetX sets the flag false, which returns the field to null;
        /// PropertyDescriptor.ResetValue looks for methods named this way.
        /// </summary>
        private void Resetid() { idSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message ?? ""; }
            set { _message = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool messageSpecified
        {
          get { return _message != null; }
          // On a new object, messageSpecified = true makes _message "", so message is serialized
          // as empty. Assigning message = null instead makes the field unset again.
          set { if (value == (_message == null)) _message = value ? this.message : (string)null; }
        }
        private bool ShouldSerializemessage() { return messageSpecified; }
        private void Resetmessage() { messageSpecified = false; }

        /// <summary>
        /// Creates the store for unknown wire fields on first need, and only when createIfMissing
        /// is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
