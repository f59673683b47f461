/*
 * Describes one ranking reward entry with an id, an integer order, a percent flag, an upper range
 * value and a reward id, as optional protobuf fields 1 to 5. Only a maximum is stored, with no
 * minimum, and nothing here checks the maximum against the flag.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DeprecatedEventRankingRewardProto")]
  public class DeprecatedEventRankingRewardProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private int? _order;
    [ProtoMember(2, Name=@"order", DataFormat = DataFormat.TwosComplement)]
    public int order { get { return _order ?? default(int); } set { _order = value; } }
    [XmlIgnore]
    public bool orderSpecified { get { return _order != null; } set { if (value == (_order == null)) _order = value ? this.order : (int?)null; } }

    private bool? _rangeInPercent;
    /// <summary>
    /// When unset this reads false, the same as an explicit false, so rangeInPercentSpecified is
    /// the only sign that the flag was sent.
    /// </summary>
    [ProtoMember(3, Name=@"rangeInPercent")]
    public bool rangeInPercent { get { return _rangeInPercent ?? default(bool); } set { _rangeInPercent = value; } }
    [XmlIgnore]
    public bool rangeInPercentSpecified { get { return _rangeInPercent != null; } set { if (value == (_rangeInPercent == null)) _rangeInPercent = value ? this.rangeInPercent : (bool?)null; } }

    private int? _rangeMax;
    /// <summary>
    /// Stored as a plain varint, and nothing here limits it to 0–100 when rangeInPercent is true.
    /// </summary>
    [ProtoMember(4, Name=@"rangeMax", DataFormat = DataFormat.TwosComplement)]
    public int rangeMax { get { return _rangeMax ?? default(int); } set { _rangeMax = value; } }
    [XmlIgnore]
    public bool rangeMaxSpecified { get { return _rangeMax != null; } set { if (value == (_rangeMax == null)) _rangeMax = value ? this.rangeMax : (int?)null; } }

    private string _rewardId;
    /// <summary>
    /// The reward id is a string reference, not a nested message, so the reward's details are not
    /// carried here.
    /// </summary>
    [ProtoMember(5, Name=@"rewardId")]
    public string rewardId { get { return _rewardId ?? ""; } set { _rewardId = value; } }
    [XmlIgnore]
    public bool rewardIdSpecified { get { return _rewardId != null; } set { if (value == (_rewardId == null)) _rewardId = value ? this.rewardId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
