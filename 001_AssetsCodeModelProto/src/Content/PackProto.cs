/*
 * Maps a protobuf message with a string id, a repeated list of pack elements, a translation id and
 * a nested description. Each optional string keeps null in its backing field to mean absent, and
 * its getter returns an empty string in that case. The paired Specified flag reports presence to
 * protobuf-net and is hidden from XML serialization. Unknown fields are held in extension storage,
 * so they survive a read and write.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"PackProto")]
  public class PackProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Readonly and getter-only: deserialization appends to this list, so callers add to or clear
    /// it rather than replace it.
    /// </summary>
    private readonly List<PackElementProto> _packElements = new List<PackElementProto>();
    [ProtoMember(2, Name=@"packElements")]
    public List<PackElementProto> packElements { get { return _packElements; } }

    private string _translationId;
    [ProtoMember(3, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    /// <summary>
    /// No Specified pair: a null description means absent, and the getter returns null rather than
    /// an empty object.
    /// </summary>
    private ParametrizedTranslationProto _description;
    [ProtoMember(4, Name=@"description")]
    public ParametrizedTranslationProto description { get { return _description; } set { _description = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
