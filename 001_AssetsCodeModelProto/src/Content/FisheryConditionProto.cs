/*
 * Protobuf record of three optional conditions: an int offset (tag 1), a bool (tag 2) and a string
 * id (tag 3). Each one reads its default (0, false, "") when unset and exposes a Specified flag,
 * so callers can tell which conditions were actually supplied.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FisheryConditionProto")]
  public class FisheryConditionProto : IExtensible
  {
    /// <summary>
    /// Varint int. Negative offsets are allowed by the type and take ten bytes on the wire, while
    /// unset reads 0, the same as an explicit zero offset.
    /// </summary>
    private int? _offsetFromCurrent;
    [ProtoMember(1, Name=@"offsetFromCurrent", DataFormat = DataFormat.TwosComplement)]
    public int offsetFromCurrent { get { return _offsetFromCurrent ?? default(int); } set { _offsetFromCurrent = value; } }
    [XmlIgnore]
    public bool offsetFromCurrentSpecified { get { return _offsetFromCurrent != null; } set { if (value == (_offsetFromCurrent == null)) _offsetFromCurrent = value ? this.offsetFromCurrent : (int?)null; } }

    /// <summary>
    /// Unset and explicit false both read false; singleFisherySpecified is the only way to tell
    /// them apart.
    /// </summary>
    private bool? _singleFishery;
    [ProtoMember(2, Name=@"singleFishery")]
    public bool singleFishery { get { return _singleFishery ?? default(bool); } set { _singleFishery = value; } }
    [XmlIgnore]
    public bool singleFisherySpecified { get { return _singleFishery != null; } set { if (value == (_singleFishery == null)) _singleFishery = value ? this.singleFishery : (bool?)null; } }

    /// <summary>
    /// Null-backed string; reads "" when unset.
    /// </summary>
    private string _specificFishery;
    [ProtoMember(3, Name=@"specificFishery")]
    public string specificFishery { get { return _specificFishery ?? ""; } set { _specificFishery = value; } }
    [XmlIgnore]
    public bool specificFisherySpecified { get { return _specificFishery != null; } set { if (value == (_specificFishery == null)) _specificFishery = value ? this.specificFishery : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
