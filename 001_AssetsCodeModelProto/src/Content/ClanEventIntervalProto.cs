/*
 * Models one interval of a clan event: start and end times as ints, an id, a title, and the
 * ordered goals that apply within it. Each scalar getter falls back to 0 or "" when nothing was
 * set. The *Specified flags, kept out of XML output by XmlIgnore, report whether a value is really
 * present. Goals are ClanEventGoalProto objects held in a list owned by this instance.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanEventIntervalProto")]
  public class ClanEventIntervalProto : IExtensible
  {
    /// <summary>
    /// Nothing here gives the two times a unit or checks that endTime comes after startTime; both
    /// are stored exactly as sent.
    /// </summary>
    private int? _endTime;
    [ProtoMember(1, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
    public int endTime { get { return _endTime ?? default(int); } set { _endTime = value; } }
    [XmlIgnore]
    public bool endTimeSpecified { get { return _endTime != null; } set { if (value == (_endTime == null)) _endTime = value ? this.endTime : (int?)null; } }

    /// <summary>
    /// Field 2 repeats once per goal, and the list keeps the wire order.
    /// </summary>
    private readonly List<ClanEventGoalProto> _goals = new List<ClanEventGoalProto>();
    [ProtoMember(2, Name=@"goals")]
    public List<ClanEventGoalProto> goals { get { return _goals; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private int? _startTime;
    [ProtoMember(4, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
    public int startTime { get { return _startTime ?? default(int); } set { _startTime = value; } }
    [XmlIgnore]
    public bool startTimeSpecified { get { return _startTime != null; } set { if (value == (_startTime == null)) _startTime = value ? this.startTime : (int?)null; } }

    private string _title;
    [ProtoMember(5, Name=@"title")]
    public string title { get { return _title ?? ""; } set { _title = value; } }
    [XmlIgnore]
    public bool titleSpecified { get { return _title != null; } set { if (value == (_title == null)) _title = value ? this.title : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
