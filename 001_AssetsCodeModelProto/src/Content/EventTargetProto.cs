/*
 * Describes a protobuf-net target message with limit, points, conditions, translationId, bestOf,
 * goalType, groupId and index under field numbers 1 to 8. Unlike the per-kind target messages, it
 * carries one goal's values directly alongside a goalType enum. Each scalar has a nullable or
 * reference backing field, so getters return 0, false, the enum's zero value or an empty string
 * when unset, and the Specified flags report presence. EventTargetsGroupProto holds lists of
 * these.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventTargetProto")]
  public class EventTargetProto : IExtensible
  {
    private int? _limit;
    [ProtoMember(1, Name=@"limit", DataFormat = DataFormat.TwosComplement)]
    public int limit { get { return _limit ?? default(int); } set { _limit = value; } }
    [XmlIgnore]
    public bool limitSpecified { get { return _limit != null; } set { if (value == (_limit == null)) _limit = value ? this.limit : (int?)null; } }

    private int? _points;
    [ProtoMember(2, Name=@"points", DataFormat = DataFormat.TwosComplement)]
    public int points { get { return _points ?? default(int); } set { _points = value; } }
    [XmlIgnore]
    public bool pointsSpecified { get { return _points != null; } set { if (value == (_points == null)) _points = value ? this.points : (int?)null; } }

    /// <summary>
    /// Conditions sit at field 3 between scalars; the field numbers, not the declaration order, fix
    /// the wire layout.
    /// </summary>
    private readonly List<EventConditionProto> _conditions = new List<EventConditionProto>();
    [ProtoMember(3, Name=@"conditions")]
    public List<EventConditionProto> conditions { get { return _conditions; } }

    private string _translationId;
    [ProtoMember(4, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private bool? _bestOf;
    [ProtoMember(5, Name=@"bestOf")]
    public bool bestOf { get { return _bestOf ?? default(bool); } set { _bestOf = value; } }
    [XmlIgnore]
    public bool bestOfSpecified { get { return _bestOf != null; } set { if (value == (_bestOf == null)) _bestOf = value ? this.bestOf : (bool?)null; } }

    /// <summary>
    /// An unset goalType reads as default(EventGoalEnumProto), the enum's zero value, which cannot
    /// be told apart from an explicit zero without goalTypeSpecified.
    /// </summary>
    private EventGoalEnumProto? _goalType;
    /// <summary>
    /// TwosComplement writes the enum's underlying int as a plain varint.
    /// </summary>
    [ProtoMember(6, Name=@"goalType", DataFormat = DataFormat.TwosComplement)]
    public EventGoalEnumProto goalType { get { return _goalType ?? default(EventGoalEnumProto); } set { _goalType = value; } }
    [XmlIgnore]
    public bool goalTypeSpecified { get { return _goalType != null; } set { if (value == (_goalType == null)) _goalType = value ? this.goalType : (EventGoalEnumProto?)null; } }

    private string _groupId;
    [ProtoMember(7, Name=@"groupId")]
    public string groupId { get { return _groupId ?? ""; } set { _groupId = value; } }
    [XmlIgnore]
    public bool groupIdSpecified { get { return _groupId != null; } set { if (value == (_groupId == null)) _groupId = value ? this.groupId : (string)null; } }

    /// <summary>
    /// Example: index = 2 stores 2 and makes indexSpecified true, while indexSpecified = true on an
    /// unset index stores 0 instead.
    /// </summary>
    private int? _index;
    [ProtoMember(8, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public int index { get { return _index ?? default(int); } set { _index = value; } }
    [XmlIgnore]
    public bool indexSpecified { get { return _index != null; } set { if (value == (_index == null)) _index = value ? this.index : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
