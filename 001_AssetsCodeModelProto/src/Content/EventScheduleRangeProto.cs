/*
 * Describes a protobuf-net message holding three optional integers, duration, startDay and
 * startSecond, each read as 0 when unset and paired with a Specified flag that shows presence.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventScheduleRangeProto")]
  public class EventScheduleRangeProto : IExtensible
  {
    /// <summary>
    /// TwosComplement encodes these as plain varints, so small non-negative values take one byte
    /// and negatives take ten.
    /// </summary>
    private int? _duration;
    [ProtoMember(1, Name=@"duration", DataFormat = DataFormat.TwosComplement)]
    public int duration { get { return _duration ?? default(int); } set { _duration = value; } }
    [XmlIgnore]
    public bool durationSpecified { get { return _duration != null; } set { if (value == (_duration == null)) _duration = value ? this.duration : (int?)null; } }

    private int? _startDay;
    [ProtoMember(2, Name=@"startDay", DataFormat = DataFormat.TwosComplement)]
    public int startDay { get { return _startDay ?? default(int); } set { _startDay = value; } }
    [XmlIgnore]
    public bool startDaySpecified { get { return _startDay != null; } set { if (value == (_startDay == null)) _startDay = value ? this.startDay : (int?)null; } }

    private int? _startSecond;
    [ProtoMember(3, Name=@"startSecond", DataFormat = DataFormat.TwosComplement)]
    public int startSecond { get { return _startSecond ?? default(int); } set { _startSecond = value; } }
    /// <summary>
    /// Setting false on a stored value such as 3600 resets the field to null, and startSecond then
    /// reads 0 again.
    /// </summary>
    [XmlIgnore]
    public bool startSecondSpecified { get { return _startSecond != null; } set { if (value == (_startSecond == null)) _startSecond = value ? this.startSecond : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
