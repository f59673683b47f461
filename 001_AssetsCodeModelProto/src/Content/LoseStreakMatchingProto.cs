/*
 * Holds lose-streak matching settings as a protobuf-net message: an enabled flag, a streak length
 * and a matching time. Each value reads as false or 0 when unset, and each Specified flag tells an
 * explicit value from an absent one.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LoseStreakMatchingProto")]
  public class LoseStreakMatchingProto : IExtensible
  {
    /// <summary>
    /// An unset flag reads as false, so matching on this alone treats "not sent" the same as
    /// disabled. enabledSpecified separates the two cases.
    /// </summary>
    private bool? _enabled;
    [ProtoMember(1, Name=@"enabled")]
    public bool enabled { get { return _enabled ?? default(bool); } set { _enabled = value; } }
    [XmlIgnore]
    public bool enabledSpecified { get { return _enabled != null; } set { if (value == (_enabled == null)) _enabled = value ? this.enabled : (bool?)null; } }

    private int? _loseStreak;
    [ProtoMember(2, Name=@"loseStreak", DataFormat = DataFormat.TwosComplement)]
    public int loseStreak { get { return _loseStreak ?? default(int); } set { _loseStreak = value; } }
    [XmlIgnore]
    public bool loseStreakSpecified { get { return _loseStreak != null; } set { if (value == (_loseStreak == null)) _loseStreak = value ? this.loseStreak : (int?)null; } }

    /// <summary>
    /// Varint encoded under tag 3. An unset value reads as 0, the same as an explicit 0.
    /// </summary>
    private int? _matchingTime;
    [ProtoMember(3, Name=@"matchingTime", DataFormat = DataFormat.TwosComplement)]
    public int matchingTime { get { return _matchingTime ?? default(int); } set { _matchingTime = value; } }
    [XmlIgnore]
    public bool matchingTimeSpecified { get { return _matchingTime != null; } set { if (value == (_matchingTime == null)) _matchingTime = value ? this.matchingTime : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
