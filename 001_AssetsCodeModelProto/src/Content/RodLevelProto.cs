/*
 * Describes one protobuf rod level: two float stats (critical strike chance and combo bonus), five
 * asset bundle entries for icons and models, a property basket id and the count of rods required
 * to evolve. Every scalar is optional with a nullable backing field, so a zero read from a getter
 * may mean unset, and the matching Specified property settles which. Nested asset entries have no
 * flag and are null when absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"RodLevelProto")]
  public class RodLevelProto : IExtensible
  {
    private float? _criticalStrikeChance;
    /// <summary>
    /// Floats use FixedSize, four bytes each on the wire; an unset chance reads as 0.
    /// </summary>
    [ProtoMember(1, Name=@"criticalStrikeChance", DataFormat = DataFormat.FixedSize)]
    public float criticalStrikeChance { get { return _criticalStrikeChance ?? default(float); } set { _criticalStrikeChance = value; } }
    [XmlIgnore]
    public bool criticalStrikeChanceSpecified { get { return _criticalStrikeChance != null; } set { if (value == (_criticalStrikeChance == null)) _criticalStrikeChance = value ? this.criticalStrikeChance : (float?)null; } }

    private float? _comboBonus;
    [ProtoMember(2, Name=@"comboBonus", DataFormat = DataFormat.FixedSize)]
    public float comboBonus { get { return _comboBonus ?? default(float); } set { _comboBonus = value; } }
    [XmlIgnore]
    public bool comboBonusSpecified { get { return _comboBonus != null; } set { if (value == (_comboBonus == null)) _comboBonus = value ? this.comboBonus : (float?)null; } }

    /// <summary>
    /// The five asset bundle entries are independent tags 3 to 7. Any of them may be null, so
    /// callers must check each before use.
    /// </summary>
    private AssetBundleEntryProto _gearLargeIcon;
    [ProtoMember(3, Name=@"gearLargeIcon")]
    public AssetBundleEntryProto gearLargeIcon { get { return _gearLargeIcon; } set { _gearLargeIcon = value; } }

    private AssetBundleEntryProto _gearLine;
    [ProtoMember(4, Name=@"gearLine")]
    public AssetBundleEntryProto gearLine { get { return _gearLine; } set { _gearLine = value; } }

    private AssetBundleEntryProto _gearModel;
    [ProtoMember(5, Name=@"gearModel")]
    public AssetBundleEntryProto gearModel { get { return _gearModel; } set { _gearModel = value; } }

    private AssetBundleEntryProto _gearSmallIcon;
    [ProtoMember(6, Name=@"gearSmallIcon")]
    public AssetBundleEntryProto gearSmallIcon { get { return _gearSmallIcon; } set { _gearSmallIcon = value; } }

    private AssetBundleEntryProto _gearModelShort;
    [ProtoMember(7, Name=@"gearModelShort")]
    public AssetBundleEntryProto gearModelShort { get { return _gearModelShort; } set { _gearModelShort = value; } }

    /// <summary>
    /// The basket reference is a plain string id; an unset one reads as empty, never null.
    /// </summary>
    private string _propertyBasket;
    [ProtoMember(8, Name=@"propertyBasket")]
    public string propertyBasket { get { return _propertyBasket ?? ""; } set { _propertyBasket = value; } }
    [XmlIgnore]
    public bool propertyBasketSpecified { get { return _propertyBasket != null; } set { if (value == (_propertyBasket == null)) _propertyBasket = value ? this.propertyBasket : (string)null; } }

    private int? _rodsRequiredForEvolve;
    /// <summary>
    /// An unset count reads as 0, which is indistinguishable from a stored 0 except through
    /// rodsRequiredForEvolveSpecified.
    /// </summary>
    [ProtoMember(9, Name=@"rodsRequiredForEvolve", DataFormat = DataFormat.TwosComplement)]
    public int rodsRequiredForEvolve { get { return _rodsRequiredForEvolve ?? default(int); } set { _rodsRequiredForEvolve = value; } }
    [XmlIgnore]
    public bool rodsRequiredForEvolveSpecified { get { return _rodsRequiredForEvolve != null; } set { if (value == (_rodsRequiredForEvolve == null)) _rodsRequiredForEvolve = value ? this.rodsRequiredForEvolve : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
