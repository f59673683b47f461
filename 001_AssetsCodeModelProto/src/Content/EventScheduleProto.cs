/*
 * Describes a protobuf-net schedule message: a list of ScheduledEventProto events, an optional id,
 * optional lengthInDays and repeatCount integers, and a startData date. Scalars fall back to 0 or
 * an empty string when unset. The date is a message type, so it has no Specified flag and is
 * simply null when absent.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventScheduleProto")]
  public class EventScheduleProto : IExtensible
  {
    private readonly List<ScheduledEventProto> _events = new List<ScheduledEventProto>();
    [ProtoMember(1, Name=@"events")]
    public List<ScheduledEventProto> events { get { return _events; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private int? _lengthInDays;
    [ProtoMember(3, Name=@"lengthInDays", DataFormat = DataFormat.TwosComplement)]
    public int lengthInDays { get { return _lengthInDays ?? default(int); } set { _lengthInDays = value; } }
    [XmlIgnore]
    public bool lengthInDaysSpecified { get { return _lengthInDays != null; } set { if (value == (_lengthInDays == null)) _lengthInDays = value ? this.lengthInDays : (int?)null; } }

    /// <summary>
    /// An unset repeatCount reads as 0, the same as an explicit 0, so repeatCountSpecified is the
    /// only way to tell them apart.
    /// </summary>
    private int? _repeatCount;
    [ProtoMember(4, Name=@"repeatCount", DataFormat = DataFormat.TwosComplement)]
    public int repeatCount { get { return _repeatCount ?? default(int); } set { _repeatCount = value; } }
    [XmlIgnore]
    public bool repeatCountSpecified { get { return _repeatCount != null; } set { if (value == (_repeatCount == null)) _repeatCount = value ? this.repeatCount : (int?)null; } }

    /// <summary>
    /// No default object is created, so callers must handle null here.
    /// </summary>
    private DateProto _startData;
    [ProtoMember(5, Name=@"startData")]
    public DateProto startData { get { return _startData; } set { _startData = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
