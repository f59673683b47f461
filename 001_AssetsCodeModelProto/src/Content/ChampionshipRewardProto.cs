/*
 * Protobuf-net contract holding two int place bounds and a reward id string. Each is stored
 * independently, and the class does not validate or relate the bounds.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ChampionshipRewardProto")]
  public class ChampionshipRewardProto : IExtensible
  {
    /// <summary>
    /// maxPlace is wire field 1, ahead of minPlace. An absent bound reads as 0, so a bound of 0 and
    /// a missing one differ only in maxPlaceSpecified. A negative value costs ten bytes as a plain
    /// varint.
    /// </summary>
    private int? _maxPlace;
    [ProtoMember(1, Name=@"maxPlace", DataFormat = DataFormat.TwosComplement)]
    public int maxPlace { get { return _maxPlace ?? default(int); } set { _maxPlace = value; } }
    [XmlIgnore]
    public bool maxPlaceSpecified { get { return _maxPlace != null; } set { if (value == (_maxPlace == null)) _maxPlace = value ? this.maxPlace : (int?)null; } }

    private int? _minPlace;
    [ProtoMember(2, Name=@"minPlace", DataFormat = DataFormat.TwosComplement)]
    public int minPlace { get { return _minPlace ?? default(int); } set { _minPlace = value; } }
    [XmlIgnore]
    public bool minPlaceSpecified { get { return _minPlace != null; } set { if (value == (_minPlace == null)) _minPlace = value ? this.minPlace : (int?)null; } }

    /// <summary>
    /// An absent reward id reads as "" with rewardIdSpecified false. Setting the flag to true on a
    /// null value stores "" so it gets written.
    /// </summary>
    private string _rewardId;
    [ProtoMember(3, Name=@"rewardId")]
    public string rewardId { get { return _rewardId ?? ""; } set { _rewardId = value; } }
    [XmlIgnore]
    public bool rewardIdSpecified { get { return _rewardId != null; } set { if (value == (_rewardId == null)) _rewardId = value ? this.rewardId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
