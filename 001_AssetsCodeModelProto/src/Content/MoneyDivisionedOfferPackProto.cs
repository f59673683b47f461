/*
 * Holds an id plus a minSpent and maxSpent pair stored as unsigned integers. Each field is
 * nullable, so an unset one reads as an empty string or 0 while its Specified flag reports whether
 * it was provided.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"MoneyDivisionedOfferPackProto")]
  public class MoneyDivisionedOfferPackProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// uint cannot hold negatives. An unset minSpent reads as 0, the lowest possible value.
    /// </summary>
    private uint? _minSpent;
    [ProtoMember(2, Name=@"minSpent", DataFormat = DataFormat.TwosComplement)]
    public uint minSpent { get { return _minSpent ?? default(uint); } set { _minSpent = value; } }
    /// <summary>
    /// Assigning true on a null field stores 0u and marks it present. Assigning false clears it.
    /// Repeating the current state changes nothing.
    /// </summary>
    [XmlIgnore]
    public bool minSpentSpecified { get { return _minSpent != null; } set { if (value == (_minSpent == null)) _minSpent = value ? this.minSpent : (uint?)null; } }

    /// <summary>
    /// maxSpent also reads 0 when absent, so a range check that ignores maxSpentSpecified would
    /// treat a missing upper bound as 0.
    /// </summary>
    private uint? _maxSpent;
    [ProtoMember(3, Name=@"maxSpent", DataFormat = DataFormat.TwosComplement)]
    public uint maxSpent { get { return _maxSpent ?? default(uint); } set { _maxSpent = value; } }
    [XmlIgnore]
    public bool maxSpentSpecified { get { return _maxSpent != null; } set { if (value == (_maxSpent == null)) _maxSpent = value ? this.maxSpent : (uint?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
