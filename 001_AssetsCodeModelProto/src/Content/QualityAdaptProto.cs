/*
 * Holds four optional integer settings as protobuf fields 1 to 4. Each uses a nullable backing
 * field, reads as 0 when unset, and has a Specified flag hidden from XML serialization. The class
 * only carries the values and does not check how they relate. Extension storage keeps any fields
 * this contract does not declare.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"QualityAdaptProto")]
  public class QualityAdaptProto : IExtensible
  {
    /// <summary>
    /// Field 1. Its name is also its wire name, unlike the lower-camel names of fields 2 to 4.
    /// </summary>
    private int? _UpperTargetFPSMaxOffset;
    [ProtoMember(1, Name=@"UpperTargetFPSMaxOffset", DataFormat = DataFormat.TwosComplement)]
    public int UpperTargetFPSMaxOffset { get { return _UpperTargetFPSMaxOffset ?? default(int); } set { _UpperTargetFPSMaxOffset = value; } }
    [XmlIgnore]
    public bool UpperTargetFPSMaxOffsetSpecified { get { return _UpperTargetFPSMaxOffset != null; } set { if (value == (_UpperTargetFPSMaxOffset == null)) _UpperTargetFPSMaxOffset = value ? this.UpperTargetFPSMaxOffset : (int?)null; } }

    private int? _lowerFPSThreshold;
    /// <summary>
    /// Varint encoded: a value of 30 takes one byte, while a negative value takes ten.
    /// </summary>
    [ProtoMember(2, Name=@"lowerFPSThreshold", DataFormat = DataFormat.TwosComplement)]
    public int lowerFPSThreshold { get { return _lowerFPSThreshold ?? default(int); } set { _lowerFPSThreshold = value; } }
    [XmlIgnore]
    public bool lowerFPSThresholdSpecified { get { return _lowerFPSThreshold != null; } set { if (value == (_lowerFPSThreshold == null)) _lowerFPSThreshold = value ? this.lowerFPSThreshold : (int?)null; } }

    private int? _numberOfSamplesToAdopt;
    /// <summary>
    /// An absent value reads as 0. Code that divides by it or loops on it should check
    /// numberOfSamplesToAdoptSpecified first.
    /// </summary>
    [ProtoMember(3, Name=@"numberOfSamplesToAdopt", DataFormat = DataFormat.TwosComplement)]
    public int numberOfSamplesToAdopt { get { return _numberOfSamplesToAdopt ?? default(int); } set { _numberOfSamplesToAdopt = value; } }
    [XmlIgnore]
    public bool numberOfSamplesToAdoptSpecified { get { return _numberOfSamplesToAdopt != null; } set { if (value == (_numberOfSamplesToAdopt == null)) _numberOfSamplesToAdopt = value ? this.numberOfSamplesToAdopt : (int?)null; } }

    private int? _requiredStabilityLevel;
    [ProtoMember(4, Name=@"requiredStabilityLevel", DataFormat = DataFormat.TwosComplement)]
    public int requiredStabilityLevel { get { return _requiredStabilityLevel ?? default(int); } set { _requiredStabilityLevel = value; } }
    /// <summary>
    /// Setting true on an unset value stores 0. Setting false clears it. A call matching the
    /// current state leaves it as is.
    /// </summary>
    [XmlIgnore]
    public bool requiredStabilityLevelSpecified { get { return _requiredStabilityLevel != null; } set { if (value == (_requiredStabilityLevel == null)) _requiredStabilityLevel = value ? this.requiredStabilityLevel : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
