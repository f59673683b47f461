/*
 * Describes a protobuf scheduled event: an id plus two schedule ranges, one for when it is active
 * and one for when it is shown.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ScheduledEventProto")]
  public class ScheduledEventProto : IExtensible
  {
    /// <summary>
    /// Both ranges are nested messages, so either may be null when not sent, and callers must check
    /// each separately.
    /// </summary>
    private EventScheduleRangeProto _active;
    [ProtoMember(1, Name=@"active")]
    public EventScheduleRangeProto active { get { return _active; } set { _active = value; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private EventScheduleRangeProto _show;
    [ProtoMember(3, Name=@"show")]
    public EventScheduleRangeProto show { get { return _show; } set { _show = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
