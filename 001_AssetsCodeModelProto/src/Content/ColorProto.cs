/*
 * Carries the blue, green and red channels of a color as optional floats in protobuf fields 1, 2
 * and 3, in that order; there is no alpha field. An unset channel reads as 0.0 and its Specified
 * flag is false.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ColorProto")]
  public class ColorProto : IExtensible
  {
    private float? _b;
    /// <summary>
    /// FixedSize encodes each float as four bytes whatever its value.
    /// </summary>
    [ProtoMember(1, Name=@"b", DataFormat = DataFormat.FixedSize)]
    public float b { get { return _b ?? default(float); } set { _b = value; } }
    [XmlIgnore]
    public bool bSpecified { get { return _b != null; } set { if (value == (_b == null)) _b = value ? this.b : (float?)null; } }

    private float? _g;
    [ProtoMember(2, Name=@"g", DataFormat = DataFormat.FixedSize)]
    public float g { get { return _g ?? default(float); } set { _g = value; } }
    [XmlIgnore]
    public bool gSpecified { get { return _g != null; } set { if (value == (_g == null)) _g = value ? this.g : (float?)null; } }

    private float? _r;
    [ProtoMember(3, Name=@"r", DataFormat = DataFormat.FixedSize)]
    public float r { get { return _r ?? default(float); } set { _r = value; } }
    [XmlIgnore]
    public bool rSpecified { get { return _r != null; } set { if (value == (_r == null)) _r = value ? this.r : (float?)null; } }

    /// <summary>
    /// Keeps fields not declared here so they survive a read and rewrite.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
