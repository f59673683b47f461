/*
 * Message holding three optional float stats, each written in the FixedSize wire format, backed by
 * a nullable field and paired with a Specified flag.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"BasicRodPropertiesProto")]
  public class BasicRodPropertiesProto : IExtensible
  {
    /// <summary>
    /// Reads 0f when unset. criticalStrikeChanceSpecified tells whether a value actually arrived,
    /// and setting the property, even to 0f, marks it as set.
    /// </summary>
    private float? _criticalStrikeChance;
    [ProtoMember(1, Name=@"criticalStrikeChance", DataFormat = DataFormat.FixedSize)]
    public float criticalStrikeChance { get { return _criticalStrikeChance ?? default(float); } set { _criticalStrikeChance = value; } }
    /// <summary>
    /// With FixedSize, each present float costs one tag byte plus four value bytes, whatever the
    /// value is.
    /// </summary>
    [XmlIgnore]
    public bool criticalStrikeChanceSpecified { get { return _criticalStrikeChance != null; } set { if (value == (_criticalStrikeChance == null)) _criticalStrikeChance = value ? this.criticalStrikeChance : (float?)null; } }

    private float? _dps;
    [ProtoMember(2, Name=@"dps", DataFormat = DataFormat.FixedSize)]
    public float dps { get { return _dps ?? default(float); } set { _dps = value; } }
    [XmlIgnore]
    public bool dpsSpecified { get { return _dps != null; } set { if (value == (_dps == null)) _dps = value ? this.dps : (float?)null; } }

    private float? _lineStrength;
    [ProtoMember(3, Name=@"lineStrength", DataFormat = DataFormat.FixedSize)]
    public float lineStrength { get { return _lineStrength ?? default(float); } set { _lineStrength = value; } }
    [XmlIgnore]
    public bool lineStrengthSpecified { get { return _lineStrength != null; } set { if (value == (_lineStrength == null)) _lineStrength = value ? this.lineStrength : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
