/*
 * Protobuf-net wrapper pairing an optional bool (field 1) with an optional string (field 2).
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"StringProto")]
  public class StringProto : IExtensible
  {
    /// <summary>
    /// The nullable backing keeps three states: absent, false and true. The getter folds absent
    /// into false, so specifiedSpecified is needed to tell those two apart.
    /// </summary>
    private bool? _specified;
    [ProtoMember(1, Name=@"specified")]
    public bool specified { get { return _specified ?? default(bool); } set { _specified = value; } }
    [XmlIgnore]
    public bool specifiedSpecified { get { return _specified != null; } set { if (value == (_specified == null)) _specified = value ? this.specified : (bool?)null; } }

    private string _value;
    [ProtoMember(2, Name=@"value")]
    public string value { get { return _value ?? ""; } set { _value = value; } }
    [XmlIgnore]
    public bool valueSpecified { get { return _value != null; } set { if (value == (_value == null)) _value = value ? this.value : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
