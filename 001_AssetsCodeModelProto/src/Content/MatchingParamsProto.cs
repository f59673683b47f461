/*
 * Holds three integer settings, maxGap, numberOfRanges and rangeSearchTime, each in a nullable
 * field. A getter returns 0 when its field is absent, and its Specified flag reports whether the
 * field was set or read.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"MatchingParamsProto")]
  public class MatchingParamsProto : IExtensible
  {
    /// <summary>
    /// Absent and 0 both read as 0 through maxGap. Only maxGapSpecified separates them.
    /// </summary>
    private int? _maxGap;
    [ProtoMember(1, Name=@"maxGap", DataFormat = DataFormat.TwosComplement)]
    public int maxGap { get { return _maxGap ?? default(int); } set { _maxGap = value; } }
    /// <summary>
    /// XmlIgnore keeps this flag out of XML serialization. Assigning true to an unset field stores
    /// 0, assigning false clears it, and any other assignment is a no-op.
    /// </summary>
    [XmlIgnore]
    public bool maxGapSpecified { get { return _maxGap != null; } set { if (value == (_maxGap == null)) _maxGap = value ? this.maxGap : (int?)null; } }

    private int? _numberOfRanges;
    [ProtoMember(2, Name=@"numberOfRanges", DataFormat = DataFormat.TwosComplement)]
    public int numberOfRanges { get { return _numberOfRanges ?? default(int); } set { _numberOfRanges = value; } }
    [XmlIgnore]
    public bool numberOfRangesSpecified { get { return _numberOfRanges != null; } set { if (value == (_numberOfRanges == null)) _numberOfRanges = value ? this.numberOfRanges : (int?)null; } }

    /// <summary>
    /// Encoded as a plain varint, so negative values take ten bytes on the wire.
    /// </summary>
    private int? _rangeSearchTime;
    [ProtoMember(3, Name=@"rangeSearchTime", DataFormat = DataFormat.TwosComplement)]
    public int rangeSearchTime { get { return _rangeSearchTime ?? default(int); } set { _rangeSearchTime = value; } }
    [XmlIgnore]
    public bool rangeSearchTimeSpecified { get { return _rangeSearchTime != null; } set { if (value == (_rangeSearchTime == null)) _rangeSearchTime = value ? this.rangeSearchTime : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
