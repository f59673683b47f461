/*
 * Protobuf message holding an optional condition string and an optional condition type; each
 * nullable field has a Specified flag that reports whether it was set, plus an extension slot for
 * extra data.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventConditionProto")]
  public class EventConditionProto : IExtensible
  {
    private string _condition;
    [ProtoMember(1, Name=@"condition")]
    public string condition { get { return _condition ?? ""; } set { _condition = value; } }
    [XmlIgnore]
    public bool conditionSpecified { get { return _condition != null; } set { if (value == (_condition == null)) _condition = value ? this.condition : (string)null; } }

    private EventConditionEnumProto? _conditionType;
    [ProtoMember(2, Name=@"conditionType", DataFormat = DataFormat.TwosComplement)]
    public EventConditionEnumProto conditionType { get { return _conditionType ?? default(EventConditionEnumProto); } set { _conditionType = value; } }
    [XmlIgnore]
    public bool conditionTypeSpecified { get { return _conditionType != null; } set { if (value == (_conditionType == null)) _conditionType = value ? this.conditionType : (EventConditionEnumProto?)null; } }

    /// <summary>
    /// Created by Extensible only when asked with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
