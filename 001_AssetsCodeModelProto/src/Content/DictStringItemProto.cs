/*
 * Pairs a string id with a string value as a protobuf-net message; both are optional and read as
 * empty when unset.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DictStringItemProto")]
  public class DictStringItemProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _value;
    /// <summary>
    /// The getter returns an empty string when unset, so value == "" alone cannot tell an absent
    /// field from a sent empty one; valueSpecified can.
    /// </summary>
    [ProtoMember(2, Name=@"value")]
    public string value { get { return _value ?? ""; } set { _value = value; } }
    [XmlIgnore]
    public bool valueSpecified { get { return _value != null; } set { if (value == (_value == null)) _value = value ? this.value : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
