/*
 * Describes a language as a protobuf-net message: an integer id, a language code string and a
 * translation id. Each value is nullable underneath and reads as 0 or "" when unset, and each
 * Specified flag tells an explicit value from an absent one.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LanguageProto")]
  public class LanguageProto : IExtensible
  {
    private int? _id;
    /// <summary>
    /// Encoded as a varint under tag 1; changing the tag or the format breaks compatibility with
    /// data already written.
    /// </summary>
    [ProtoMember(1, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id { get { return _id ?? default(int); } set { _id = value; } }
    /// <summary>
    /// An unset id and an explicit id of 0 both read as 0 here; only this flag tells them apart,
    /// and only the explicit 0 is serialized.
    /// </summary>
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (int?)null; } }

    private string _languageCode;
    [ProtoMember(2, Name=@"languageCode")]
    public string languageCode { get { return _languageCode ?? ""; } set { _languageCode = value; } }
    [XmlIgnore]
    public bool languageCodeSpecified { get { return _languageCode != null; } set { if (value == (_languageCode == null)) _languageCode = value ? this.languageCode : (string)null; } }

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
