/*
 * Carries three optional 32-bit floats as protobuf fields 1 to 3, each written in fixed-size form,
 * which is four bytes per present value. Each float sits in a nullable field, and the public
 * getter returns 0 when that field is null. A reader must therefore check the matching Specified
 * flag to tell a stored 0 from a missing one. The ShouldSerialize and Reset methods route through
 * the Specified flags, so clearing a flag removes that field from the next serialized output.
 */
#pragma warning disable CS1591, CS0612, NUnit1032, NUnit1035
#region Designer generated code

using System.ComponentModel;
using ProtoBuf;
using System;
using System.Xml.Serialization;
#pragma warning disable CS0219, CS1591, CS1573, CA1018, BCL0028
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasicRodPropertiesMsg")]
  public class BasicRodPropertiesMsg : global::ProtoBuf.IExtensible
  {
    public BasicRodPropertiesMsg() {}
    private float? _criticalStrikeChance;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"criticalStrikeChance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float criticalStrikeChance
    {
      get { return _criticalStrikeChance ?? default(float); }
      // Assigning any value, including 0, marks the field present. The only way back to absent is
      // setting criticalStrikeChanceSpecified to false or calling the reset method.
      set { _criticalStrikeChance = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool criticalStrikeChanceSpecified
    {
      get { return _criticalStrikeChance != null; }
      // Setting true on an unset field stores 0f. Setting true again, or setting false on an unset
      // field, changes nothing, because the condition holds only when the flag actually flips.
      set { if (value == (_criticalStrikeChance == null)) _criticalStrikeChance = value ? this.criticalStrikeChance : (float?)null; }
    }
    private bool ShouldSerializecriticalStrikeChance() => criticalStrikeChanceSpecified;
    private void ResetcriticalStrikeChance() => criticalStrikeChanceSpecified = false;

    private float? _dps;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dps", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dps
    {
      get { return _dps ?? default(float); }
      set { _dps = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dpsSpecified
    {
      get { return _dps != null; }
      set { if (value == (_dps == null)) _dps = value ? this.dps : (float?)null; }
    }
    private bool ShouldSerializedps() => dpsSpecified;
    private void Resetdps() => dpsSpecified = false;

    private float? _lineStrength;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lineStrength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float lineStrength
    {
      get { return _lineStrength ?? default(float); }
      set { _lineStrength = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lineStrengthSpecified
    {
      get { return _lineStrength != null; }
      set { if (value == (_lineStrength == null)) _lineStrength = value ? this.lineStrength : (float?)null; }
    }
    private bool ShouldSerializelineStrength() => lineStrengthSpecified;
    private void ResetlineStrength() => lineStrengthSpecified = false;

    /// <summary>
    /// Holds fields read from the wire whose numbers this contract does not declare, so they can be
    /// written back out. It stays null until protobuf-net requests it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS0219, CS1591, CS1573, CA1018, BCL0028

#endregion
#pragma warning restore CS1591, CS0612, NUnit1032, NUnit1035
