/*
 * Protobuf-net message for one story quest. It holds string ids, an order number, two lists of
 * translation strings, and nested lure and thumbnail messages. Scalar values sit in nullable
 * backing fields: null means absent and is skipped on write, while the public getter substitutes
 * "" or 0. Each XmlIgnore'd ...Specified flag shows that presence to protobuf-net and lets callers
 * add or drop a field without picking a value. Fields read from the wire that no member declares
 * are kept in the extension object, so they survive a re-serialize.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"StoryQuestProto")]
  public class StoryQuestProto : IExtensible
  {
    private string _characterID;
    [ProtoMember(1, Name=@"characterID")]
    public string characterID { get { return _characterID ?? ""; } set { _characterID = value; } }
    [XmlIgnore]
    public bool characterIDSpecified { get { return _characterID != null; } set { if (value == (_characterID == null)) _characterID = value ? this.characterID : (string)null; } }

    /// <summary>
    /// The list is readonly and getter-only, so deserialization appends into the instance's own
    /// list. It is never null, and an empty list writes nothing.
    /// </summary>
    private readonly List<string> _introTranslations = new List<string>();
    [ProtoMember(2, Name=@"introTranslations")]
    public List<string> introTranslations { get { return _introTranslations; } }

    private int? _order;
    [ProtoMember(3, Name=@"order", DataFormat = DataFormat.TwosComplement)]
    public int order { get { return _order ?? default(int); } set { _order = value; } }
    [XmlIgnore]
    public bool orderSpecified { get { return _order != null; } set { if (value == (_order == null)) _order = value ? this.order : (int?)null; } }

    private readonly List<string> _outroTranslations = new List<string>();
    [ProtoMember(4, Name=@"outroTranslations")]
    public List<string> outroTranslations { get { return _outroTranslations; } }

    private string _questDescriptionId;
    [ProtoMember(5, Name=@"questDescriptionId")]
    public string questDescriptionId { get { return _questDescriptionId ?? ""; } set { _questDescriptionId = value; } }
    [XmlIgnore]
    public bool questDescriptionIdSpecified { get { return _questDescriptionId != null; } set { if (value == (_questDescriptionId == null)) _questDescriptionId = value ? this.questDescriptionId : (string)null; } }

    private string _questID;
    [ProtoMember(6, Name=@"questID")]
    public string questID { get { return _questID ?? ""; } set { _questID = value; } }
    [XmlIgnore]
    public bool questIDSpecified { get { return _questID != null; } set { if (value == (_questID == null)) _questID = value ? this.questID : (string)null; } }

    /// <summary>
    /// Nested messages have no Specified flag. Null marks the field absent, and the getter returns
    /// null rather than an empty message.
    /// </summary>
    private StoryQuestLureProto _requiredLure;
    [ProtoMember(7, Name=@"requiredLure")]
    public StoryQuestLureProto requiredLure { get { return _requiredLure; } set { _requiredLure = value; } }

    private AssetBundleEntryProto _thumbnailIcon;
    [ProtoMember(8, Name=@"thumbnailIcon")]
    public AssetBundleEntryProto thumbnailIcon { get { return _thumbnailIcon; } set { _thumbnailIcon = value; } }

    private string _titleTranslationId;
    [ProtoMember(9, Name=@"titleTranslationId")]
    public string titleTranslationId { get { return _titleTranslationId ?? ""; } set { _titleTranslationId = value; } }
    [XmlIgnore]
    public bool titleTranslationIdSpecified { get { return _titleTranslationId != null; } set { if (value == (_titleTranslationId == null)) _titleTranslationId = value ? this.titleTranslationId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
