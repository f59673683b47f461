/*
 * Protobuf record pairing a float probability (tag 1) with a rarity enum (tag 2). Both are
 * null-backed with Specified flags.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FishingProbabilityProto")]
  public class FishingProbabilityProto : IExtensible
  {
    /// <summary>
    /// Four-byte float; unset reads 0f.
    /// </summary>
    private float? _probability;
    [ProtoMember(1, Name=@"probability", DataFormat = DataFormat.FixedSize)]
    public float probability { get { return _probability ?? default(float); } set { _probability = value; } }
    [XmlIgnore]
    public bool probabilitySpecified { get { return _probability != null; } set { if (value == (_probability == null)) _probability = value ? this.probability : (float?)null; } }

    /// <summary>
    /// The enum is written as a varint of its numeric value. When unset it reads
    /// default(RarityEnumProto), the enum's zero value, which only raritySpecified distinguishes
    /// from an explicit zero.
    /// </summary>
    private RarityEnumProto? _rarity;
    [ProtoMember(2, Name=@"rarity", DataFormat = DataFormat.TwosComplement)]
    public RarityEnumProto rarity { get { return _rarity ?? default(RarityEnumProto); } set { _rarity = value; } }
    [XmlIgnore]
    public bool raritySpecified { get { return _rarity != null; } set { if (value == (_rarity == null)) _rarity = value ? this.rarity : (RarityEnumProto?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
