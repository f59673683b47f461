/*
 * Describes a gear effect as a protobuf message with four optional fields: a nested MinMaxProto,
 * an effectType string, a float increaseBy and a workFor string.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ExtendedGearEffectProto")]
  public class ExtendedGearEffectProto : IExtensible
  {
    /// <summary>
    /// This message-typed field has no presence flag. Its getter returns null when the message
    /// lacked field 1, so callers must check before reading it.
    /// </summary>
    private MinMaxProto _effectProperties;
    [ProtoMember(1, Name=@"effectProperties")]
    public MinMaxProto effectProperties { get { return _effectProperties; } set { _effectProperties = value; } }

    private string _effectType;
    [ProtoMember(2, Name=@"effectType")]
    public string effectType { get { return _effectType ?? ""; } set { _effectType = value; } }
    [XmlIgnore]
    public bool effectTypeSpecified { get { return _effectType != null; } set { if (value == (_effectType == null)) _effectType = value ? this.effectType : (string)null; } }

    private float? _increaseBy;
    /// <summary>
    /// FixedSize writes the float as four raw bytes rather than as a varint.
    /// </summary>
    [ProtoMember(3, Name=@"increaseBy", DataFormat = DataFormat.FixedSize)]
    public float increaseBy { get { return _increaseBy ?? default(float); } set { _increaseBy = value; } }
    [XmlIgnore]
    public bool increaseBySpecified { get { return _increaseBy != null; } set { if (value == (_increaseBy == null)) _increaseBy = value ? this.increaseBy : (float?)null; } }

    private string _workFor;
    [ProtoMember(4, Name=@"workFor")]
    public string workFor { get { return _workFor ?? ""; } set { _workFor = value; } }
    [XmlIgnore]
    public bool workForSpecified { get { return _workFor != null; } set { if (value == (_workFor == null)) _workFor = value ? this.workFor : (string)null; } }

    /// <summary>
    /// Keeps fields with unknown numbers that were read from the wire, so a round trip through this
    /// class does not drop them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
