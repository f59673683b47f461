/*
 * Message describing one level with an order number and two string ids. Each value sits in a
 * nullable backing field, so an unset value and an explicit default can be told apart. The getters
 * hide this by returning 0 or "", and the matching Specified flags expose it.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"AchievementLevelProto")]
  public class AchievementLevelProto : IExtensible
  {
    /// <summary>
    /// Null means absent, and order reads 0 either way. After order = 0, orderSpecified is true and
    /// protobuf-net writes the 0.
    /// </summary>
    private int? _order;
    [ProtoMember(1, Name=@"order", DataFormat = DataFormat.TwosComplement)]
    public int order { get { return _order ?? default(int); } set { _order = value; } }
    /// <summary>
    /// Setting the flag true on an unset order stores 0. Setting it false sets the field back to
    /// null.
    /// </summary>
    [XmlIgnore]
    public bool orderSpecified { get { return _order != null; } set { if (value == (_order == null)) _order = value ? this.order : (int?)null; } }

    private string _questId;
    [ProtoMember(2, Name=@"questId")]
    public string questId { get { return _questId ?? ""; } set { _questId = value; } }
    [XmlIgnore]
    public bool questIdSpecified { get { return _questId != null; } set { if (value == (_questId == null)) _questId = value ? this.questId : (string)null; } }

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
