/*
 * Carries a single optional translation id in a protobuf message; an unset id reads as an empty
 * string, and translationIdSpecified reports whether it was set.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ShareMessageMsg")]
  public class ShareMessageMsg : IExtensible
  {
    private string _translationId;
    [ProtoMember(1, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    /// <summary>
    /// Unknown fields from the wire are held in extensionObject, which is created only when asked
    /// for with createIfMissing set to true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
