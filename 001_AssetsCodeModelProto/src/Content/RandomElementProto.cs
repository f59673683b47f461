/*
 * Holds one weighted choice: an optional element string, an optional nested extended gear effect
 * and an optional integer weight. Absent values read as "", null and 0.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"RandomElementProto")]
  public class RandomElementProto : IExtensible
  {
    private string _element;
    [ProtoMember(1, Name=@"element")]
    public string element { get { return _element ?? ""; } set { _element = value; } }
    [XmlIgnore]
    public bool elementSpecified { get { return _element != null; } set { if (value == (_element == null)) _element = value ? this.element : (string)null; } }

    /// <summary>
    /// Has no Specified pair: null marks it absent, so check for null before use.
    /// </summary>
    private ExtendedGearEffectProto _extendedGearEffect;
    [ProtoMember(2, Name=@"extendedGearEffect")]
    public ExtendedGearEffectProto extendedGearEffect { get { return _extendedGearEffect; } set { _extendedGearEffect = value; } }

    private int? _weight;
    /// <summary>
    /// Varint encoded. A weight of 10 takes one byte. An unset weight reads as 0, and nothing here
    /// rejects zero or negative weights.
    /// </summary>
    [ProtoMember(3, Name=@"weight", DataFormat = DataFormat.TwosComplement)]
    public int weight { get { return _weight ?? default(int); } set { _weight = value; } }
    [XmlIgnore]
    public bool weightSpecified { get { return _weight != null; } set { if (value == (_weight == null)) _weight = value ? this.weight : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
