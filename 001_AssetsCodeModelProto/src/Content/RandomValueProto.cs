/*
 * Pairs an optional float value with an optional float weight, each stored as a four-byte
 * fixed-size field. Unset values read as 0.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"RandomValueProto")]
  public class RandomValueProto : IExtensible
  {
    /// <summary>
    /// Inside this property's setter, value is the incoming argument. The Specified setter below
    /// uses this.value to reach the property instead.
    /// </summary>
    private float? _value;
    [ProtoMember(1, Name=@"value", DataFormat = DataFormat.FixedSize)]
    public float value { get { return _value ?? default(float); } set { _value = value; } }
    [XmlIgnore]
    public bool valueSpecified { get { return _value != null; } set { if (value == (_value == null)) _value = value ? this.value : (float?)null; } }

    private float? _weight;
    [ProtoMember(2, Name=@"weight", DataFormat = DataFormat.FixedSize)]
    public float weight { get { return _weight ?? default(float); } set { _weight = value; } }
    /// <summary>
    /// Setting true on an unset weight stores 0. Setting false clears any stored weight.
    /// </summary>
    [XmlIgnore]
    public bool weightSpecified { get { return _weight != null; } set { if (value == (_weight == null)) _weight = value ? this.weight : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
