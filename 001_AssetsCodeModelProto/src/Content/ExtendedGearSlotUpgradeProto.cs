/*
 * Pairs an upgradeId string with an isAvailableForBasic flag, both optional protobuf fields.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ExtendedGearSlotUpgradeProto")]
  public class ExtendedGearSlotUpgradeProto : IExtensible
  {
    /// <summary>
    /// An unset flag reads as false, the same as an explicit false, unless
    /// isAvailableForBasicSpecified is checked.
    /// </summary>
    private bool? _isAvailableForBasic;
    [ProtoMember(1, Name=@"isAvailableForBasic")]
    public bool isAvailableForBasic { get { return _isAvailableForBasic ?? default(bool); } set { _isAvailableForBasic = value; } }
    [XmlIgnore]
    public bool isAvailableForBasicSpecified { get { return _isAvailableForBasic != null; } set { if (value == (_isAvailableForBasic == null)) _isAvailableForBasic = value ? this.isAvailableForBasic : (bool?)null; } }

    private string _upgradeId;
    [ProtoMember(2, Name=@"upgradeId")]
    public string upgradeId { get { return _upgradeId ?? ""; } set { _upgradeId = value; } }
    /// <summary>
    /// Setting true on an unset id stores an empty string. That string then counts as present and
    /// is written to the wire.
    /// </summary>
    [XmlIgnore]
    public bool upgradeIdSpecified { get { return _upgradeId != null; } set { if (value == (_upgradeId == null)) _upgradeId = value ? this.upgradeId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
