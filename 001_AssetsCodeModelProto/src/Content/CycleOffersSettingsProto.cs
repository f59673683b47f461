/*
 * Holds two optional integers, a duration and a repeat interval, as protobuf fields 1 and 2. No
 * unit is given here, and the two values are not checked against each other.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"CycleOffersSettingsProto")]
  public class CycleOffersSettingsProto : IExtensible
  {
    private int? _duration;
    [ProtoMember(1, Name=@"duration", DataFormat = DataFormat.TwosComplement)]
    public int duration { get { return _duration ?? default(int); } set { _duration = value; } }
    [XmlIgnore]
    public bool durationSpecified { get { return _duration != null; } set { if (value == (_duration == null)) _duration = value ? this.duration : (int?)null; } }

    private int? _repeatEvery;
    [ProtoMember(2, Name=@"repeatEvery", DataFormat = DataFormat.TwosComplement)]
    public int repeatEvery { get { return _repeatEvery ?? default(int); } set { _repeatEvery = value; } }
    [XmlIgnore]
    public bool repeatEverySpecified { get { return _repeatEvery != null; } set { if (value == (_repeatEvery == null)) _repeatEvery = value ? this.repeatEvery : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
