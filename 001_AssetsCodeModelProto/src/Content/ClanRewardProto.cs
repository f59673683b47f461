/*
 * Links an integer id to a string reward id. Both fields are optional on the wire, read as 0 or ""
 * when absent, and report presence through idSpecified and rewardIdSpecified.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanRewardProto")]
  public class ClanRewardProto : IExtensible
  {
    private int? _id;
    [ProtoMember(1, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id { get { return _id ?? default(int); } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (int?)null; } }

    /// <summary>
    /// Setting rewardId to null through the setter clears it, so rewardIdSpecified becomes false.
    /// Setting it to "" keeps it specified.
    /// </summary>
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
