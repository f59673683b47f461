/*
 * Describes a protobuf message pairing a platform (tag 1) with a reel type (tag 2). Both are
 * optional enums kept in nullable fields, so an unset value can be told apart from one set to the
 * enum's default, and unknown fields are kept for round-tripping.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ReelTypeProto")]
  public class ReelTypeProto : IExtensible
  {
    private PlatformTypeEnumProto? _platform;
    [ProtoMember(1, Name=@"platform", DataFormat = DataFormat.TwosComplement)]
    public PlatformTypeEnumProto platform { get { return _platform ?? default(PlatformTypeEnumProto); } set { _platform = value; } }
    /// <summary>
    /// Setting this true on an unset field stores the enum default, and setting it false clears the
    /// field. Asking for the state it already has changes nothing.
    /// </summary>
    [XmlIgnore]
    public bool platformSpecified { get { return _platform != null; } set { if (value == (_platform == null)) _platform = value ? this.platform : (PlatformTypeEnumProto?)null; } }

    private ReelTypeEnumProto? _reel;
    [ProtoMember(2, Name=@"reel", DataFormat = DataFormat.TwosComplement)]
    public ReelTypeEnumProto reel { get { return _reel ?? default(ReelTypeEnumProto); } set { _reel = value; } }
    [XmlIgnore]
    public bool reelSpecified { get { return _reel != null; } set { if (value == (_reel == null)) _reel = value ? this.reel : (ReelTypeEnumProto?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
