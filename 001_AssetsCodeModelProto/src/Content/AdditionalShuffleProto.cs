/*
 * Message holding two optional string ids, gearUpgradeId and shuffleId. Each reads as "" when
 * unset, and its Specified flag reports whether the backing field is non-null.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"AdditionalShuffleProto")]
  public class AdditionalShuffleProto : IExtensible
  {
    private string _gearUpgradeId;
    [ProtoMember(1, Name=@"gearUpgradeId")]
    public string gearUpgradeId { get { return _gearUpgradeId ?? ""; } set { _gearUpgradeId = value; } }
    /// <summary>
    /// A stored "" and an unset field both read as "" through the getter. Only this flag tells them
    /// apart, and protobuf-net writes the field only when the flag is true.
    /// </summary>
    [XmlIgnore]
    public bool gearUpgradeIdSpecified { get { return _gearUpgradeId != null; } set { if (value == (_gearUpgradeId == null)) _gearUpgradeId = value ? this.gearUpgradeId : (string)null; } }

    private string _shuffleId;
    [ProtoMember(2, Name=@"shuffleId")]
    public string shuffleId { get { return _shuffleId ?? ""; } set { _shuffleId = value; } }
    [XmlIgnore]
    public bool shuffleIdSpecified { get { return _shuffleId != null; } set { if (value == (_shuffleId == null)) _shuffleId = value ? this.shuffleId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
