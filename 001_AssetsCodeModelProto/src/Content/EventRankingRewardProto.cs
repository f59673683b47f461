/*
 * Describes a protobuf-net message linking an optional rangeMax integer to a list of
 * PackElementProto reward entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventRankingRewardProto")]
  public class EventRankingRewardProto : IExtensible
  {
    /// <summary>
    /// An unset value reads as 0, so check rangeMaxSpecified before treating 0 as a real bound.
    /// </summary>
    private int? _rangeMax;
    [ProtoMember(1, Name=@"rangeMax", DataFormat = DataFormat.TwosComplement)]
    public int rangeMax { get { return _rangeMax ?? default(int); } set { _rangeMax = value; } }
    [XmlIgnore]
    public bool rangeMaxSpecified { get { return _rangeMax != null; } set { if (value == (_rangeMax == null)) _rangeMax = value ? this.rangeMax : (int?)null; } }

    /// <summary>
    /// Created with the object and never replaced; an empty list writes no reward entries.
    /// </summary>
    private readonly List<PackElementProto> _reward = new List<PackElementProto>();
    [ProtoMember(2, Name=@"reward")]
    public List<PackElementProto> reward { get { return _reward; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
