/*
 * Protobuf-net message with an optional fish id, a nested MinMaxProto for points and an optional
 * int time.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TutorialEnemyFishProto")]
  public class TutorialEnemyFishProto : IExtensible
  {
    private string _fishId;
    [ProtoMember(1, Name=@"fishId")]
    public string fishId { get { return _fishId ?? ""; } set { _fishId = value; } }
    [XmlIgnore]
    public bool fishIdSpecified { get { return _fishId != null; } set { if (value == (_fishId == null)) _fishId = value ? this.fishId : (string)null; } }

    /// <summary>
    /// Null when absent, since nested messages get no Specified flag; callers must null-check
    /// before use.
    /// </summary>
    private MinMaxProto _fishPoints;
    [ProtoMember(2, Name=@"fishPoints")]
    public MinMaxProto fishPoints { get { return _fishPoints; } set { _fishPoints = value; } }

    /// <summary>
    /// Varint-encoded, and timeSpecified tells an absent time from an explicit 0.
    /// </summary>
    private int? _time;
    [ProtoMember(3, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public int time { get { return _time ?? default(int); } set { _time = value; } }
    [XmlIgnore]
    public bool timeSpecified { get { return _time != null; } set { if (value == (_time == null)) _time = value ? this.time : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
