/*
 * Describes a protobuf message pairing a platform enum (tag 1) with a float speed (tag 2); both
 * are optional and report presence through their Specified properties.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ReelTypeSpeedProto")]
  public class ReelTypeSpeedProto : IExtensible
  {
    private PlatformTypeEnumProto? _platform;
    [ProtoMember(1, Name=@"platform", DataFormat = DataFormat.TwosComplement)]
    public PlatformTypeEnumProto platform { get { return _platform ?? default(PlatformTypeEnumProto); } set { _platform = value; } }
    [XmlIgnore]
    public bool platformSpecified { get { return _platform != null; } set { if (value == (_platform == null)) _platform = value ? this.platform : (PlatformTypeEnumProto?)null; } }

    private float? _speed;
    /// <summary>
    /// FixedSize writes the float as four bytes. An unset speed reads back as 0 but speedSpecified
    /// stays false, so a real 0 and a missing value can be told apart.
    /// </summary>
    [ProtoMember(2, Name=@"speed", DataFormat = DataFormat.FixedSize)]
    public float speed { get { return _speed ?? default(float); } set { _speed = value; } }
    [XmlIgnore]
    public bool speedSpecified { get { return _speed != null; } set { if (value == (_speed == null)) _speed = value ? this.speed : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
