/*
 * Maps a RarityEnumProto id to a rewardId string in a protobuf-net message whose fields are both
 * optional.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DonationRewardProto")]
  public class DonationRewardProto : IExtensible
  {
    private RarityEnumProto? _id;
    [ProtoMember(1, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public RarityEnumProto id { get { return _id ?? default(RarityEnumProto); } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (RarityEnumProto?)null; } }

    private string _rewardId;
    [ProtoMember(2, Name=@"rewardId")]
    public string rewardId { get { return _rewardId ?? ""; } set { _rewardId = value; } }
    [XmlIgnore]
    public bool rewardIdSpecified { get { return _rewardId != null; } set { if (value == (_rewardId == null)) _rewardId = value ? this.rewardId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
