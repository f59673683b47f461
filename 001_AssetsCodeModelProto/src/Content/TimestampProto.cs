/*
 * Protobuf-net message holding a timestamp as an optional string in field 1; the code does not
 * parse or check its format.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TimestampProto")]
  public class TimestampProto : IExtensible
  {
    /// <summary>
    /// Absent reads as "", and timestampSpecified tells an absent timestamp from an empty one.
    /// </summary>
    private string _timestamp;
    [ProtoMember(1, Name=@"timestamp")]
    public string timestamp { get { return _timestamp ?? ""; } set { _timestamp = value; } }
    [XmlIgnore]
    public bool timestampSpecified { get { return _timestamp != null; } set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
