/*
 * Protobuf record for a size category: a string id (tag 1), a nested range message (tag 2) and a
 * translation key (tag 3). The strings read "" when unset and report presence through Specified
 * flags, while the range reads null when absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FishSizeCategoriesProto")]
  public class FishSizeCategoriesProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Nested message with no Specified flag; presence is simply non-null, and a null value is
    /// skipped on write.
    /// </summary>
    private MinMaxProto _normalizedSize;
    [ProtoMember(2, Name=@"normalizedSize")]
    public MinMaxProto normalizedSize { get { return _normalizedSize; } set { _normalizedSize = value; } }

    /// <summary>
    /// Null-backed string: reads "" when unset, and translationIdSpecified tells an explicit ""
    /// apart from absence.
    /// </summary>
    private string _translationId;
    [ProtoMember(3, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
