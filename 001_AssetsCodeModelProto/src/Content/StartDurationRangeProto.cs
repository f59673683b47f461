/*
 * Holds a range as a duration and a start, both ints sent as varints, with no unit stated in this
 * code. Duration carries tag 1 and start tag 2, and changing those tags would break reading
 * existing data.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"StartDurationRangeProto")]
  public class StartDurationRangeProto : IExtensible
  {
    private int? _duration;
    /// <summary>
    /// Absent reads as 0, so a range with no duration looks the same as one with a zero duration
    /// unless durationSpecified is checked.
    /// </summary>
    [ProtoMember(1, Name=@"duration", DataFormat = DataFormat.TwosComplement)]
    public int duration { get { return _duration ?? default(int); } set { _duration = value; } }
    [XmlIgnore]
    public bool durationSpecified { get { return _duration != null; } set { if (value == (_duration == null)) _duration = value ? this.duration : (int?)null; } }

    private int? _start;
    /// <summary>
    /// Absent reads as 0; startSpecified tells an unset start from an explicit 0.
    /// </summary>
    [ProtoMember(2, Name=@"start", DataFormat = DataFormat.TwosComplement)]
    public int start { get { return _start ?? default(int); } set { _start = value; } }
    [XmlIgnore]
    public bool startSpecified { get { return _start != null; } set { if (value == (_start == null)) _start = value ? this.start : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
