/*
 * Describes one short-event threshold entry as a protobuf-net message. It has two nested
 * asset-bundle references (tags 1 and 3) and four optional strings (tags 2, 4, 5 and 6). Each
 * string uses the same nullable-backing pattern: an absent value reads as "", and its Specified
 * flag, checked through ShouldSerialize, decides whether the string is written. The two nested
 * references are simply left out when null.
 */
using Assets.Code.Model.Proto;
using System.ComponentModel;
using System;
using ProtoBuf;
namespace Assets.Code.Model.Proto.Content
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShortEventThresholdMsg")]
    public class ShortEventThresholdMsg : global::ProtoBuf.IExtensible
    {

        private AssetBundleEntryMsg _arrow;
        /// <summary>
        /// Like icon, this reference has no presence flag. Null means not sent, and a value
        /// received on the wire replaces it with a new nested instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"arrow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AssetBundleEntryMsg arrow
        {
            get { return _arrow; }
            set { _arrow = value; }
        }

        private string _color;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string color
        {
            get { return _color ?? ""; }
            set { _color = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool colorSpecified
        {
            get { return _color != null; }
            // Setting colorSpecified to true while _color is null stores "", so an empty colour
            // string is written under tag 2. Setting it to false drops any held colour.
            set { if (value == (_color == null)) _color = value ? this.color : null; }
        }

        private bool ShouldSerializecolor()
        {
            return colorSpecified;
        }

        private void Resetcolor()
        {
            colorSpecified = false;
        }

        private AssetBundleEntryMsg _icon;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AssetBundleEntryMsg icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private string _id;
        /// <summary>
        /// Tag numbers here are separate from those in other messages. Tag 4 identifies id only
        /// within this contract.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

        private string _reward;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string reward
        {
            get { return _reward ?? ""; }
            set { _reward = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rewardSpecified
        {
            get { return _reward != null; }
            set { if (value == (_reward == null)) _reward = value ? this.reward : null; }
        }

        private bool ShouldSerializereward()
        {
            return rewardSpecified;
        }

        private void Resetreward()
        {
            rewardSpecified = false;
        }

        private string _titleId;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string titleId
        {
            get { return _titleId ?? ""; }
            set { _titleId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool titleIdSpecified
        {
            get { return _titleId != null; }
            set { if (value == (_titleId == null)) _titleId = value ? this.titleId : null; }
        }

        private bool ShouldSerializetitleId()
        {
            return titleIdSpecified;
        }

        private void ResettitleId()
        {
            titleIdSpecified = false;
        }

        /// <summary>
        /// Holds wire fields that match none of the tags above, letting them be kept across a read
        /// and a later write. The holder is created only when the caller asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
