/*
 * Holds an inbox message for an event group: its text, a tutor asset bundle entry and a link. The
 * strings read as empty when unset, while the tutor reads as null.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventInboxMessageProto")]
  public class EventInboxMessageProto : IExtensible
  {
    private string _groupId;
    [ProtoMember(1, Name=@"groupId")]
    public string groupId { get { return _groupId ?? ""; } set { _groupId = value; } }
    [XmlIgnore]
    public bool groupIdSpecified { get { return _groupId != null; } set { if (value == (_groupId == null)) _groupId = value ? this.groupId : (string)null; } }

    private string _text;
    [ProtoMember(2, Name=@"text")]
    public string text { get { return _text ?? ""; } set { _text = value; } }
    [XmlIgnore]
    public bool textSpecified { get { return _text != null; } set { if (value == (_text == null)) _text = value ? this.text : (string)null; } }

    /// <summary>
    /// Nested message; null when absent, so code that shows the message checks it first.
    /// </summary>
    private AssetBundleEntryProto _tutor;
    [ProtoMember(3, Name=@"tutor")]
    public AssetBundleEntryProto tutor { get { return _tutor; } set { _tutor = value; } }

    /// <summary>
    /// An unset link reads as an empty string, so linkSpecified is the test for whether one was
    /// sent.
    /// </summary>
    private string _link;
    [ProtoMember(4, Name=@"link")]
    public string link { get { return _link ?? ""; } set { _link = value; } }
    [XmlIgnore]
    public bool linkSpecified { get { return _link != null; } set { if (value == (_link == null)) _link = value ? this.link : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
