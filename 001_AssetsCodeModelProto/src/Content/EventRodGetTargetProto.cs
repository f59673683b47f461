/*
 * Describes a protobuf-net target message holding EventConditionProto conditions,
 * EventNoneGoalProto goals and an optional id under field numbers 1 to 3.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventRodGetTargetProto")]
  public class EventRodGetTargetProto : IExtensible
  {
    /// <summary>
    /// Both lists are built with the object and exposed without setters, so they are never null;
    /// deserialization appends items to them.
    /// </summary>
    private readonly List<EventConditionProto> _conditions = new List<EventConditionProto>();
    [ProtoMember(1, Name=@"conditions")]
    public List<EventConditionProto> conditions { get { return _conditions; } }

    private readonly List<EventNoneGoalProto> _goals = new List<EventNoneGoalProto>();
    [ProtoMember(2, Name=@"goals")]
    public List<EventNoneGoalProto> goals { get { return _goals; } }

    /// <summary>
    /// Assigning null clears the id, while an empty string still counts as set.
    /// </summary>
    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
