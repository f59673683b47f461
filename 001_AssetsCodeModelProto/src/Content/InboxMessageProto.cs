/*
 * Describes an inbox entry as a protobuf-net message: an id, title, text, link, post time, ttl, a
 * player level range and a tutor asset entry. Strings and ints sit in nullable fields. Each one
 * reads as "" or 0 when unset and has a Specified flag, which protobuf-net checks before writing
 * the field. The two nested messages have no flag, so a null reference means they are absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"InboxMessageProto")]
  public class InboxMessageProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// There is no Specified flag, so this field is written only when the reference is non-null;
    /// readers must check for null themselves.
    /// </summary>
    private PlayerLevelRangeProto _playerLevelRange;
    [ProtoMember(2, Name=@"playerLevelRange")]
    public PlayerLevelRangeProto playerLevelRange { get { return _playerLevelRange; } set { _playerLevelRange = value; } }

    private int? _postTime;
    /// <summary>
    /// Encoded as a varint. A negative value takes ten bytes on the wire, while small non-negative
    /// values take one or two.
    /// </summary>
    [ProtoMember(3, Name=@"postTime", DataFormat = DataFormat.TwosComplement)]
    public int postTime { get { return _postTime ?? default(int); } set { _postTime = value; } }
    /// <summary>
    /// Flipping this from false to true writes 0 into the field, so an unset postTime becomes an
    /// explicit 0 that is then serialized.
    /// </summary>
    [XmlIgnore]
    public bool postTimeSpecified { get { return _postTime != null; } set { if (value == (_postTime == null)) _postTime = value ? this.postTime : (int?)null; } }

    private string _text;
    [ProtoMember(4, Name=@"text")]
    public string text { get { return _text ?? ""; } set { _text = value; } }
    [XmlIgnore]
    public bool textSpecified { get { return _text != null; } set { if (value == (_text == null)) _text = value ? this.text : (string)null; } }

    private string _title;
    [ProtoMember(5, Name=@"title")]
    public string title { get { return _title ?? ""; } set { _title = value; } }
    [XmlIgnore]
    public bool titleSpecified { get { return _title != null; } set { if (value == (_title == null)) _title = value ? this.title : (string)null; } }

    private int? _ttl;
    [ProtoMember(6, Name=@"ttl", DataFormat = DataFormat.TwosComplement)]
    public int ttl { get { return _ttl ?? default(int); } set { _ttl = value; } }
    [XmlIgnore]
    public bool ttlSpecified { get { return _ttl != null; } set { if (value == (_ttl == null)) _ttl = value ? this.ttl : (int?)null; } }

    private AssetBundleEntryProto _tutor;
    [ProtoMember(7, Name=@"tutor")]
    public AssetBundleEntryProto tutor { get { return _tutor; } set { _tutor = value; } }

    private string _link;
    [ProtoMember(8, Name=@"link")]
    public string link { get { return _link ?? ""; } set { _link = value; } }
    [XmlIgnore]
    public bool linkSpecified { get { return _link != null; } set { if (value == (_link == null)) _link = value ? this.link : (string)null; } }

    /// <summary>
    /// Holds fields read from the wire that this class has no member for, so they survive a read
    /// and write round trip; GetExtensionObject creates the store only when createIfMissing is
    /// true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
