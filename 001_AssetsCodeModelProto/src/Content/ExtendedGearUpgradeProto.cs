/*
 * Describes one upgrade as a protobuf message with float damageBonus and probabilityBonus values,
 * an id, a profficiencyNeeded integer, and two lists of strings, perk and shuffles.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ExtendedGearUpgradeProto")]
  public class ExtendedGearUpgradeProto : IExtensible
  {
    /// <summary>
    /// A four-byte float that reads as 0 when unset. damageBonusSpecified tells a missing bonus
    /// from a real 0.
    /// </summary>
    private float? _damageBonus;
    [ProtoMember(1, Name=@"damageBonus", DataFormat = DataFormat.FixedSize)]
    public float damageBonus { get { return _damageBonus ?? default(float); } set { _damageBonus = value; } }
    [XmlIgnore]
    public bool damageBonusSpecified { get { return _damageBonus != null; } set { if (value == (_damageBonus == null)) _damageBonus = value ? this.damageBonus : (float?)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// A repeated string field whose list is never null. It keeps wire order and keeps duplicates,
    /// so the same string can appear twice.
    /// </summary>
    private readonly List<string> _perk = new List<string>();
    [ProtoMember(3, Name=@"perk")]
    public List<string> perk { get { return _perk; } }

    private float? _probabilityBonus;
    [ProtoMember(4, Name=@"probabilityBonus", DataFormat = DataFormat.FixedSize)]
    public float probabilityBonus { get { return _probabilityBonus ?? default(float); } set { _probabilityBonus = value; } }
    [XmlIgnore]
    public bool probabilityBonusSpecified { get { return _probabilityBonus != null; } set { if (value == (_probabilityBonus == null)) _probabilityBonus = value ? this.probabilityBonus : (float?)null; } }

    /// <summary>
    /// TwosComplement encodes the int as a plain varint: values from 0 to 127 take one byte, while
    /// any negative value takes ten.
    /// </summary>
    private int? _profficiencyNeeded;
    [ProtoMember(5, Name=@"profficiencyNeeded", DataFormat = DataFormat.TwosComplement)]
    public int profficiencyNeeded { get { return _profficiencyNeeded ?? default(int); } set { _profficiencyNeeded = value; } }
    [XmlIgnore]
    public bool profficiencyNeededSpecified { get { return _profficiencyNeeded != null; } set { if (value == (_profficiencyNeeded == null)) _profficiencyNeeded = value ? this.profficiencyNeeded : (int?)null; } }

    /// <summary>
    /// Like perk, this is a read-only list of strings that deserialization fills by appending.
    /// </summary>
    private readonly List<string> _shuffles = new List<string>();
    [ProtoMember(6, Name=@"shuffles")]
    public List<string> shuffles { get { return _shuffles; } }

    private IExtension extensionObject;
    /// <summary>
    /// Keeps unknown wire fields so that re-serializing this upgrade does not drop them.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
