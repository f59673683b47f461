/*
 * Holds an optional integer max and min as protobuf fields 1 and 2. Each reads as 0 when unset, so
 * the Specified flags are the only way to tell an open bound from a zero bound. No check keeps min
 * at or below max.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"PlayerLevelRangeProto")]
  public class PlayerLevelRangeProto : IExtensible
  {
    /// <summary>
    /// Field number 1 is max and 2 is min. The order on the wire comes from these numbers, not from
    /// the names.
    /// </summary>
    private int? _max;
    [ProtoMember(1, Name=@"max", DataFormat = DataFormat.TwosComplement)]
    public int max { get { return _max ?? default(int); } set { _max = value; } }
    [XmlIgnore]
    public bool maxSpecified { get { return _max != null; } set { if (value == (_max == null)) _max = value ? this.max : (int?)null; } }

    private int? _min;
    [ProtoMember(2, Name=@"min", DataFormat = DataFormat.TwosComplement)]
    public int min { get { return _min ?? default(int); } set { _min = value; } }
    /// <summary>
    /// Setting true on an unset min stores 0. Setting false drops it even if it held a value.
    /// </summary>
    [XmlIgnore]
    public bool minSpecified { get { return _min != null; } set { if (value == (_min == null)) _min = value ? this.min : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
