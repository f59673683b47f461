/*
 * Protobuf-net message pairing an ExtendedGearPerkEffectTypeEnumProto effect type (field 1) with a
 * float value (field 2).
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TutorialChampionshipMockedPerkGearEffectProto")]
  public class TutorialChampionshipMockedPerkGearEffectProto : IExtensible
  {
    /// <summary>
    /// The enum is held nullable. When absent the getter returns the enum's zero value, which can't
    /// be told from an explicit zero member without effectTypeSpecified.
    /// </summary>
    private ExtendedGearPerkEffectTypeEnumProto? _effectType;
    [ProtoMember(1, Name=@"effectType", DataFormat = DataFormat.TwosComplement)]
    public ExtendedGearPerkEffectTypeEnumProto effectType { get { return _effectType ?? default(ExtendedGearPerkEffectTypeEnumProto); } set { _effectType = value; } }
    [XmlIgnore]
    public bool effectTypeSpecified { get { return _effectType != null; } set { if (value == (_effectType == null)) _effectType = value ? this.effectType : (ExtendedGearPerkEffectTypeEnumProto?)null; } }

    /// <summary>
    /// Written as a fixed32 float. The setter parameter 'value' shadows this property, which is why
    /// valueSpecified reads this.value.
    /// </summary>
    private float? _value;
    [ProtoMember(2, Name=@"value", DataFormat = DataFormat.FixedSize)]
    public float value { get { return _value ?? default(float); } set { _value = value; } }
    [XmlIgnore]
    public bool valueSpecified { get { return _value != null; } set { if (value == (_value == null)) _value = value ? this.value : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
