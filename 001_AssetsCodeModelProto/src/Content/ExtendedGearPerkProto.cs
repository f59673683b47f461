/*
 * Defines a perk as a protobuf message. It groups lists of conditions, effects and effect amounts
 * with a draw probability, an icon entry, an id, a rarity and a translation id. The three repeated
 * fields are read-only lists created with the object, so callers fill them in place and
 * protobuf-net appends to them while reading.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ExtendedGearPerkProto")]
  public class ExtendedGearPerkProto : IExtensible
  {
    /// <summary>
    /// This list is never null; an empty list means no conditions were sent. Because protobuf-net
    /// appends during deserialization, merging into an existing instance adds to the entries
    /// already here.
    /// </summary>
    private readonly List<ExtendedGearPerkConditionProto> _conditions = new List<ExtendedGearPerkConditionProto>();
    [ProtoMember(1, Name=@"conditions")]
    public List<ExtendedGearPerkConditionProto> conditions { get { return _conditions; } }

    /// <summary>
    /// Stored as a four-byte float that reads as 0 when absent. Check drawProbabilitySpecified
    /// before treating 0 as a real probability.
    /// </summary>
    private float? _drawProbability;
    [ProtoMember(2, Name=@"drawProbability", DataFormat = DataFormat.FixedSize)]
    public float drawProbability { get { return _drawProbability ?? default(float); } set { _drawProbability = value; } }
    [XmlIgnore]
    public bool drawProbabilitySpecified { get { return _drawProbability != null; } set { if (value == (_drawProbability == null)) _drawProbability = value ? this.drawProbability : (float?)null; } }

    private readonly List<ExtendedGearPerkEffectProto> _effects = new List<ExtendedGearPerkEffectProto>();
    [ProtoMember(3, Name=@"effects")]
    public List<ExtendedGearPerkEffectProto> effects { get { return _effects; } }

    /// <summary>
    /// This list sits beside effects under a different field number, and nothing here ties the two
    /// lists together by index or length.
    /// </summary>
    private readonly List<EffectAmountProto> _effectsAmount = new List<EffectAmountProto>();
    [ProtoMember(4, Name=@"effectsAmount")]
    public List<EffectAmountProto> effectsAmount { get { return _effectsAmount; } }

    /// <summary>
    /// Null when the message had no field 5.
    /// </summary>
    private AssetBundleEntryProto _iconAssetBundleEntry;
    [ProtoMember(5, Name=@"iconAssetBundleEntry")]
    public AssetBundleEntryProto iconAssetBundleEntry { get { return _iconAssetBundleEntry; } set { _iconAssetBundleEntry = value; } }

    private string _id;
    [ProtoMember(6, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private PerkRarityEnumProto? _rarity;
    [ProtoMember(7, Name=@"rarity", DataFormat = DataFormat.TwosComplement)]
    public PerkRarityEnumProto rarity { get { return _rarity ?? default(PerkRarityEnumProto); } set { _rarity = value; } }
    [XmlIgnore]
    public bool raritySpecified { get { return _rarity != null; } set { if (value == (_rarity == null)) _rarity = value ? this.rarity : (PerkRarityEnumProto?)null; } }

    private string _translationId;
    [ProtoMember(8, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
