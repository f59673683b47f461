/*
 * Protobuf-net message pairing an optional string id with a nested TimestampProto start time.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TargetGroupInfoProto")]
  public class TargetGroupInfoProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// A nested message has no Specified flag. Null means the start time is absent and the getter
    /// hands back null, so callers must null-check before reading its timestamp.
    /// </summary>
    private TimestampProto _startTime;
    [ProtoMember(2, Name=@"startTime")]
    public TimestampProto startTime { get { return _startTime; } set { _startTime = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
