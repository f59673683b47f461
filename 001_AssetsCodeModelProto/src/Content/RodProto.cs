/*
 * Describes a protobuf rod: its id, fishery, translation id and extended gear id, a list of
 * per-level data, and two optional flags, isDefault and drawable. Strings read as empty when unset
 * and booleans as false, so presence must come from the Specified properties. The levels list is
 * created with the object and is filled in wire order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"RodProto")]
  public class RodProto : IExtensible
  {
    private string _extendedGearId;
    [ProtoMember(1, Name=@"extendedGearId")]
    public string extendedGearId { get { return _extendedGearId ?? ""; } set { _extendedGearId = value; } }
    [XmlIgnore]
    public bool extendedGearIdSpecified { get { return _extendedGearId != null; } set { if (value == (_extendedGearId == null)) _extendedGearId = value ? this.extendedGearId : (string)null; } }

    private string _fishery;
    [ProtoMember(2, Name=@"fishery")]
    public string fishery { get { return _fishery ?? ""; } set { _fishery = value; } }
    [XmlIgnore]
    public bool fisherySpecified { get { return _fishery != null; } set { if (value == (_fishery == null)) _fishery = value ? this.fishery : (string)null; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Levels keep the order they had on the wire, so any index-to-level mapping depends on the
    /// sender writing them in order.
    /// </summary>
    private readonly List<RodLevelProto> _levels = new List<RodLevelProto>();
    [ProtoMember(4, Name=@"levels")]
    public List<RodLevelProto> levels { get { return _levels; } }

    private string _translationId;
    [ProtoMember(5, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private bool? _isDefault;
    /// <summary>
    /// A boolean value is one varint byte. An unset flag reads as false, so a rod with isDefault
    /// absent and one with it set to false look the same unless isDefaultSpecified is checked.
    /// </summary>
    [ProtoMember(6, Name=@"isDefault")]
    public bool isDefault { get { return _isDefault ?? default(bool); } set { _isDefault = value; } }
    [XmlIgnore]
    public bool isDefaultSpecified { get { return _isDefault != null; } set { if (value == (_isDefault == null)) _isDefault = value ? this.isDefault : (bool?)null; } }

    private bool? _drawable;
    [ProtoMember(7, Name=@"drawable")]
    public bool drawable { get { return _drawable ?? default(bool); } set { _drawable = value; } }
    [XmlIgnore]
    public bool drawableSpecified { get { return _drawable != null; } set { if (value == (_drawable == null)) _drawable = value ? this.drawable : (bool?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
