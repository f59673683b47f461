/*
 * Holds an event condition and its type as plain strings in protobuf fields 1 and 2, unlike
 * ConditionProto, which types its condition with an enum.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DeprecatedEventConditionProto")]
  public class DeprecatedEventConditionProto : IExtensible
  {
    private string _condition;
    [ProtoMember(1, Name=@"condition")]
    public string condition { get { return _condition ?? ""; } set { _condition = value; } }
    [XmlIgnore]
    public bool conditionSpecified { get { return _condition != null; } set { if (value == (_condition == null)) _condition = value ? this.condition : (string)null; } }

    /// <summary>
    /// The type is free text here, so any value is accepted and interpreting it is left to the
    /// reader of this message; an unset type reads as "".
    /// </summary>
    private string _conditionType;
    [ProtoMember(2, Name=@"conditionType")]
    public string conditionType { get { return _conditionType ?? ""; } set { _conditionType = value; } }
    [XmlIgnore]
    public bool conditionTypeSpecified { get { return _conditionType != null; } set { if (value == (_conditionType == null)) _conditionType = value ? this.conditionType : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
