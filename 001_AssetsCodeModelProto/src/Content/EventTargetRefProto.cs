/*
 * Describes a protobuf-net message pointing at a target by an optional id and a targetType string,
 * both read as empty when unset.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventTargetRefProto")]
  public class EventTargetRefProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    /// <summary>
    /// True only when a non-null id was assigned or read from the wire.
    /// </summary>
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// targetType is free text, not an enum, so nothing here checks its value against known kinds.
    /// </summary>
    private string _targetType;
    [ProtoMember(2, Name=@"targetType")]
    public string targetType { get { return _targetType ?? ""; } set { _targetType = value; } }
    [XmlIgnore]
    public bool targetTypeSpecified { get { return _targetType != null; } set { if (value == (_targetType == null)) _targetType = value ? this.targetType : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
