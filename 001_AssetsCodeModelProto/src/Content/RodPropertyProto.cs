/*
 * Describes a protobuf rod property: a description id, its own id, an optional nested rod
 * modificator, a parametrized translation and a translation id. String fields read as empty when
 * unset, while the two nested messages are null when absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"RodPropertyProto")]
  public class RodPropertyProto : IExtensible
  {
    private string _descriptionId;
    [ProtoMember(1, Name=@"descriptionId")]
    public string descriptionId { get { return _descriptionId ?? ""; } set { _descriptionId = value; } }
    [XmlIgnore]
    public bool descriptionIdSpecified { get { return _descriptionId != null; } set { if (value == (_descriptionId == null)) _descriptionId = value ? this.descriptionId : (string)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private RodModificatorProto _rodModificator;
    /// <summary>
    /// There is no presence flag here: a property without a modificator leaves this null, so code
    /// reading modificator values must check for null before dereferencing.
    /// </summary>
    [ProtoMember(3, Name=@"rodModificator")]
    public RodModificatorProto rodModificator { get { return _rodModificator; } set { _rodModificator = value; } }

    private ParametrizedTranslationProto _translation;
    [ProtoMember(4, Name=@"translation")]
    public ParametrizedTranslationProto translation { get { return _translation; } set { _translation = value; } }

    /// <summary>
    /// translationId sits beside the nested translation. Either, both or neither may be present,
    /// and nothing here keeps them in step.
    /// </summary>
    private string _translationId;
    [ProtoMember(5, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
