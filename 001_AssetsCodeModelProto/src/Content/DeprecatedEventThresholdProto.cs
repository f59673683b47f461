/*
 * Describes an event threshold with arrow and icon assets, a color string, an id, a reward string
 * and a title id, as protobuf fields 1 to 6. The two asset members are nested
 * AssetBundleEntryProto messages with no default. The four strings fall back to "" and carry
 * Specified flags.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DeprecatedEventThresholdProto")]
  public class DeprecatedEventThresholdProto : IExtensible
  {
    private AssetBundleEntryProto _arrow;
    [ProtoMember(1, Name=@"arrow")]
    public AssetBundleEntryProto arrow { get { return _arrow; } set { _arrow = value; } }

    private string _color;
    /// <summary>
    /// The color is free text, not a ColorProto message, so no channel values are checked here.
    /// </summary>
    [ProtoMember(2, Name=@"color")]
    public string color { get { return _color ?? ""; } set { _color = value; } }
    [XmlIgnore]
    public bool colorSpecified { get { return _color != null; } set { if (value == (_color == null)) _color = value ? this.color : (string)null; } }

    private AssetBundleEntryProto _icon;
    [ProtoMember(3, Name=@"icon")]
    public AssetBundleEntryProto icon { get { return _icon; } set { _icon = value; } }

    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _reward;
    /// <summary>
    /// The reward is a plain string, not a nested message or list, so it holds a single value.
    /// </summary>
    [ProtoMember(5, Name=@"reward")]
    public string reward { get { return _reward ?? ""; } set { _reward = value; } }
    [XmlIgnore]
    public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; } }

    private string _titleId;
    [ProtoMember(6, Name=@"titleId")]
    public string titleId { get { return _titleId ?? ""; } set { _titleId = value; } }
    [XmlIgnore]
    public bool titleIdSpecified { get { return _titleId != null; } set { if (value == (_titleId == null)) _titleId = value ? this.titleId : (string)null; } }

    private IExtension extensionObject;
    /// <summary>
    /// Preserves wire fields this class does not declare, so a read followed by a rewrite keeps
    /// them.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
