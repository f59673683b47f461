/*
 * Protobuf record tying a boss id (tag 1) to a float hook probability (tag 2) and a reward id (tag
 * 3). Each value lives in a nullable backing field: the strings read "" and the float reads 0f
 * when unset, and Specified flags report presence.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FisheryBossDataProto")]
  public class FisheryBossDataProto : IExtensible
  {
    private string _bossId;
    [ProtoMember(1, Name=@"bossId")]
    public string bossId { get { return _bossId ?? ""; } set { _bossId = value; } }
    [XmlIgnore]
    public bool bossIdSpecified { get { return _bossId != null; } set { if (value == (_bossId == null)) _bossId = value ? this.bossId : (string)null; } }

    /// <summary>
    /// Four-byte float with no range check, so it keeps whatever value is assigned or read. An
    /// unset value reads 0f, so callers who must tell "zero" from "missing" need
    /// hookProbabilitySpecified.
    /// </summary>
    private float? _hookProbability;
    [ProtoMember(2, Name=@"hookProbability", DataFormat = DataFormat.FixedSize)]
    public float hookProbability { get { return _hookProbability ?? default(float); } set { _hookProbability = value; } }
    [XmlIgnore]
    public bool hookProbabilitySpecified { get { return _hookProbability != null; } set { if (value == (_hookProbability == null)) _hookProbability = value ? this.hookProbability : (float?)null; } }

    /// <summary>
    /// Null-backed string; reads "" when unset.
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
