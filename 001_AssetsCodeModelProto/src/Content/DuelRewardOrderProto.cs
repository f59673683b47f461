/*
 * Ties a string id to an integer order and a winReward string in a protobuf-net message. All three
 * are optional, each with a nullable backing field and a Specified flag.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DuelRewardOrderProto")]
  public class DuelRewardOrderProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private int? _order;
    /// <summary>
    /// Written as a varint. When unset, order reads 0, exactly like an explicit 0, so sorting on it
    /// without orderSpecified treats both the same.
    /// </summary>
    [ProtoMember(2, Name=@"order", DataFormat = DataFormat.TwosComplement)]
    public int order { get { return _order ?? default(int); } set { _order = value; } }
    [XmlIgnore]
    public bool orderSpecified { get { return _order != null; } set { if (value == (_order == null)) _order = value ? this.order : (int?)null; } }

    private string _winReward;
    /// <summary>
    /// winReward reads as an empty string when not sent.
    /// </summary>
    [ProtoMember(3, Name=@"winReward")]
    public string winReward { get { return _winReward ?? ""; } set { _winReward = value; } }
    [XmlIgnore]
    public bool winRewardSpecified { get { return _winReward != null; } set { if (value == (_winReward == null)) _winReward = value ? this.winReward : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
