/*
 * Carries a ColorProto color, a message string and an int multiplier as fields 1 to 3. The color
 * is a nested message where null means absent; the other two are optional scalars with Specified
 * flags.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"GratificationComboMessageProto")]
  public class GratificationComboMessageProto : IExtensible
  {
    private ColorProto _color;
    [ProtoMember(1, Name=@"color")]
    public ColorProto color { get { return _color; } set { _color = value; } }

    private string _message;
    [ProtoMember(2, Name=@"message")]
    public string message { get { return _message ?? ""; } set { _message = value; } }
    [XmlIgnore]
    public bool messageSpecified { get { return _message != null; } set { if (value == (_message == null)) _message = value ? this.message : (string)null; } }

    private int? _multiplier;
    /// <summary>
    /// multiplier reads 0 when unset, and multiplierSpecified separates that from an explicit 0. It
    /// is written as a varint, so 2 takes one byte.
    /// </summary>
    [ProtoMember(3, Name=@"multiplier", DataFormat = DataFormat.TwosComplement)]
    public int multiplier { get { return _multiplier ?? default(int); } set { _multiplier = value; } }
    [XmlIgnore]
    public bool multiplierSpecified { get { return _multiplier != null; } set { if (value == (_multiplier == null)) _multiplier = value ? this.multiplier : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
