/*
 * Pairs a float difficulty with a PlatformTypeEnumProto platform as optional protobuf-net fields.
 * Each is backed by a nullable value with a Specified flag for presence.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DifficultyProto")]
  public class DifficultyProto : IExtensible
  {
    private float? _difficulty;
    /// <summary>
    /// Assigning 0f still marks difficulty as present, so it is written to the wire.
    /// </summary>
    [ProtoMember(1, Name=@"difficulty", DataFormat = DataFormat.FixedSize)]
    public float difficulty { get { return _difficulty ?? default(float); } set { _difficulty = value; } }
    [XmlIgnore]
    public bool difficultySpecified { get { return _difficulty != null; } set { if (value == (_difficulty == null)) _difficulty = value ? this.difficulty : (float?)null; } }

    private PlatformTypeEnumProto? _platform;
    /// <summary>
    /// The enum goes on the wire as a varint of its numeric value. When unset, platform returns the
    /// enum's zero value, which only platformSpecified can tell apart from a sent zero.
    /// </summary>
    [ProtoMember(2, Name=@"platform", DataFormat = DataFormat.TwosComplement)]
    public PlatformTypeEnumProto platform { get { return _platform ?? default(PlatformTypeEnumProto); } set { _platform = value; } }
    [XmlIgnore]
    public bool platformSpecified { get { return _platform != null; } set { if (value == (_platform == null)) _platform = value ? this.platform : (PlatformTypeEnumProto?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
