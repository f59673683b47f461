/*
 * Protobuf record that groups fish identifiers (tag 1) under an id (tag 2), with an ordered list
 * of level entries (tag 3) and a translation key (tag 4). The two lists are exposed as fixed
 * instances, and the strings follow the null-backed pattern: they read as empty when unset and
 * report presence through their Specified flags.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FishCollectionProto")]
  public class FishCollectionProto : IExtensible
  {
    /// <summary>
    /// The list is created once and returned by reference with no setter. Deserialization appends
    /// each repeated tag 1 entry to it, so callers edit its contents rather than replace it.
    /// </summary>
    private readonly List<string> _fishIds = new List<string>();
    [ProtoMember(1, Name=@"fishIds")]
    public List<string> fishIds { get { return _fishIds; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Each element is serialized as a nested message in list order; an empty list writes nothing
    /// for tag 3.
    /// </summary>
    private readonly List<FishCollectionLevelProto> _levels = new List<FishCollectionLevelProto>();
    [ProtoMember(3, Name=@"levels")]
    public List<FishCollectionLevelProto> levels { get { return _levels; } }

    private string _translationId;
    [ProtoMember(4, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
