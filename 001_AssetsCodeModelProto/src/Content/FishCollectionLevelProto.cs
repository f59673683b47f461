/*
 * Protobuf record carrying two optional strings under tags 1 and 2. Each value is held in a
 * nullable backing field and reads back as an empty string when unset. A paired Specified flag
 * reports or changes whether the value counts as present and will be written.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FishCollectionLevelProto")]
  public class FishCollectionLevelProto : IExtensible
  {
    private string _fishSizeId;
    [ProtoMember(1, Name=@"fishSizeId")]
    public string fishSizeId { get { return _fishSizeId ?? ""; } set { _fishSizeId = value; } }
    [XmlIgnore]
    public bool fishSizeIdSpecified { get { return _fishSizeId != null; } set { if (value == (_fishSizeId == null)) _fishSizeId = value ? this.fishSizeId : (string)null; } }

    private string _reward;
    [ProtoMember(2, Name=@"reward")]
    public string reward { get { return _reward ?? ""; } set { _reward = value; } }
    [XmlIgnore]
    public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; } }

    /// <summary>
    /// Lazily holds wire fields this type does not declare, so they survive a read followed by a
    /// write.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
