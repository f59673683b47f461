/*
 * Describes a protobuf rod modificator: how much it increases by, how it is displayed, its type, a
 * min-max range, a scoring factor, candidate tags and the rarities it can appear at. Floats and
 * enums are optional with Specified flags, range is null when absent, and both lists exist from
 * construction.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"RodModificatorProto")]
  public class RodModificatorProto : IExtensible
  {
    private float? _increaseBy;
    /// <summary>
    /// An unset increaseBy reads as 0f; increaseBySpecified separates that from a stored 0.
    /// </summary>
    [ProtoMember(1, Name=@"increaseBy", DataFormat = DataFormat.FixedSize)]
    public float increaseBy { get { return _increaseBy ?? default(float); } set { _increaseBy = value; } }
    [XmlIgnore]
    public bool increaseBySpecified { get { return _increaseBy != null; } set { if (value == (_increaseBy == null)) _increaseBy = value ? this.increaseBy : (float?)null; } }

    private RodModificatorDisplayEnumProto? _modificatorDisplay;
    /// <summary>
    /// Both enums use varint encoding. An unset enum reads as its default member, which may also be
    /// a real value, so rely on the Specified flag.
    /// </summary>
    [ProtoMember(2, Name=@"modificatorDisplay", DataFormat = DataFormat.TwosComplement)]
    public RodModificatorDisplayEnumProto modificatorDisplay { get { return _modificatorDisplay ?? default(RodModificatorDisplayEnumProto); } set { _modificatorDisplay = value; } }
    [XmlIgnore]
    public bool modificatorDisplaySpecified { get { return _modificatorDisplay != null; } set { if (value == (_modificatorDisplay == null)) _modificatorDisplay = value ? this.modificatorDisplay : (RodModificatorDisplayEnumProto?)null; } }

    private RodModificatorTypeEnumProto? _modificatorType;
    [ProtoMember(3, Name=@"modificatorType", DataFormat = DataFormat.TwosComplement)]
    public RodModificatorTypeEnumProto modificatorType { get { return _modificatorType ?? default(RodModificatorTypeEnumProto); } set { _modificatorType = value; } }
    [XmlIgnore]
    public bool modificatorTypeSpecified { get { return _modificatorType != null; } set { if (value == (_modificatorType == null)) _modificatorType = value ? this.modificatorType : (RodModificatorTypeEnumProto?)null; } }

    /// <summary>
    /// Tag candidates stay in wire order; the list is never replaced, only filled.
    /// </summary>
    private readonly List<TagsCandidateProto> _possibleTags = new List<TagsCandidateProto>();
    [ProtoMember(4, Name=@"possibleTags")]
    public List<TagsCandidateProto> possibleTags { get { return _possibleTags; } }

    private MinMaxProto _range;
    [ProtoMember(5, Name=@"range")]
    public MinMaxProto range { get { return _range; } set { _range = value; } }

    /// <summary>
    /// IsPacked writes all rarities as one length-delimited block of varints instead of one tag per
    /// item. protobuf-net reads both packed and unpacked forms into this list.
    /// </summary>
    private readonly List<RarityEnumProto> _raritiesList = new List<RarityEnumProto>();
    [ProtoMember(6, Name=@"raritiesList", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
    public List<RarityEnumProto> raritiesList { get { return _raritiesList; } }

    private float? _scoringFactor;
    [ProtoMember(7, Name=@"scoringFactor", DataFormat = DataFormat.FixedSize)]
    public float scoringFactor { get { return _scoringFactor ?? default(float); } set { _scoringFactor = value; } }
    [XmlIgnore]
    public bool scoringFactorSpecified { get { return _scoringFactor != null; } set { if (value == (_scoringFactor == null)) _scoringFactor = value ? this.scoringFactor : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
