/*
 * Message that nests a repeated list of level messages alongside two optional strings, an id and a
 * title translation id, each with a Specified flag. Reading fills the list in place and sets a
 * string only when its field is present on the wire.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"AchievementProto")]
  public class AchievementProto : IExtensible
  {
    /// <summary>
    /// Readonly and exposed without a setter, so the list is never null and never replaced. Callers
    /// add or clear entries on this instance, and an empty list writes no field 1.
    /// </summary>
    private readonly List<AchievementLevelProto> _achievementLevels = new List<AchievementLevelProto>();
    [ProtoMember(1, Name=@"achievementLevels")]
    public List<AchievementLevelProto> achievementLevels { get { return _achievementLevels; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _titleTranslationId;
    [ProtoMember(3, Name=@"titleTranslationId")]
    public string titleTranslationId { get { return _titleTranslationId ?? ""; } set { _titleTranslationId = value; } }
    [XmlIgnore]
    public bool titleTranslationIdSpecified { get { return _titleTranslationId != null; } set { if (value == (_titleTranslationId == null)) _titleTranslationId = value ? this.titleTranslationId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
