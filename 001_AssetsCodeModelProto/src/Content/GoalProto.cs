/*
 * Pairs a QuestGoalTypeEnumProto goal type (field 1, varint) with a float value (field 2, four
 * fixed bytes), both optional.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"GoalProto")]
  public class GoalProto : IExtensible
  {
    private QuestGoalTypeEnumProto? _goalType;
    [ProtoMember(1, Name=@"goalType", DataFormat = DataFormat.TwosComplement)]
    public QuestGoalTypeEnumProto goalType { get { return _goalType ?? default(QuestGoalTypeEnumProto); } set { _goalType = value; } }
    [XmlIgnore]
    public bool goalTypeSpecified { get { return _goalType != null; } set { if (value == (_goalType == null)) _goalType = value ? this.goalType : (QuestGoalTypeEnumProto?)null; } }

    private float? _value;
    /// <summary>
    /// value reads 0f when unset; a goal with value 0 looks the same as one with no value unless
    /// valueSpecified is checked.
    /// </summary>
    [ProtoMember(2, Name=@"value", DataFormat = DataFormat.FixedSize)]
    public float value { get { return _value ?? default(float); } set { _value = value; } }
    [XmlIgnore]
    public bool valueSpecified { get { return _value != null; } set { if (value == (_value == null)) _value = value ? this.value : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
