/*
 * Maps an id and a state string to a min/max range as a protobuf-net message. Both strings read as
 * "" when unset and carry Specified flags. The range is null when it is absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LastActivityLevelProto")]
  public class LastActivityLevelProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// No Specified flag exists for this field, so a null range is simply not written and callers
    /// must check for null before using it.
    /// </summary>
    private MinMaxProto _range;
    [ProtoMember(2, Name=@"range")]
    public MinMaxProto range { get { return _range; } set { _range = value; } }

    private string _state;
    [ProtoMember(3, Name=@"state")]
    public string state { get { return _state ?? ""; } set { _state = value; } }
    [XmlIgnore]
    public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
