/*
 * Describes a perk's effect as a protobuf message with an optional MinMaxProto range, an effect
 * type enum and a float increase. The enum and the float are tracked as present or absent through
 * nullable fields.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ExtendedGearPerkEffectProto")]
  public class ExtendedGearPerkEffectProto : IExtensible
  {
    private MinMaxProto _effectProperties;
    [ProtoMember(1, Name=@"effectProperties")]
    public MinMaxProto effectProperties { get { return _effectProperties; } set { _effectProperties = value; } }

    /// <summary>
    /// An unset type reads as default(ExtendedGearPerkEffectTypeEnumProto), the enum value 0. Only
    /// effectTypeSpecified tells this apart from an explicit zero.
    /// </summary>
    private ExtendedGearPerkEffectTypeEnumProto? _effectType;
    [ProtoMember(2, Name=@"effectType", DataFormat = DataFormat.TwosComplement)]
    public ExtendedGearPerkEffectTypeEnumProto effectType { get { return _effectType ?? default(ExtendedGearPerkEffectTypeEnumProto); } set { _effectType = value; } }
    [XmlIgnore]
    public bool effectTypeSpecified { get { return _effectType != null; } set { if (value == (_effectType == null)) _effectType = value ? this.effectType : (ExtendedGearPerkEffectTypeEnumProto?)null; } }

    private float? _increaseBy;
    [ProtoMember(3, Name=@"increaseBy", DataFormat = DataFormat.FixedSize)]
    public float increaseBy { get { return _increaseBy ?? default(float); } set { _increaseBy = value; } }
    /// <summary>
    /// Assigning a presence state that already matches changes nothing, so setting true here never
    /// overwrites a stored increase.
    /// </summary>
    [XmlIgnore]
    public bool increaseBySpecified { get { return _increaseBy != null; } set { if (value == (_increaseBy == null)) _increaseBy = value ? this.increaseBy : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
