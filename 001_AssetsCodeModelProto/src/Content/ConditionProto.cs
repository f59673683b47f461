/*
 * Pairs a quest condition type with a string value as two optional protobuf fields. When unset,
 * the enum reads as its zero-valued member and the string reads as "". The Specified flags are
 * therefore the only way to see whether either was sent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ConditionProto")]
  public class ConditionProto : IExtensible
  {
    private QuestConditionTypeEnumProto? _conditionType;
    [ProtoMember(1, Name=@"conditionType", DataFormat = DataFormat.TwosComplement)]
    public QuestConditionTypeEnumProto conditionType { get { return _conditionType ?? default(QuestConditionTypeEnumProto); } set { _conditionType = value; } }
    [XmlIgnore]
    public bool conditionTypeSpecified { get { return _conditionType != null; } set { if (value == (_conditionType == null)) _conditionType = value ? this.conditionType : (QuestConditionTypeEnumProto?)null; } }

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
