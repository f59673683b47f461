/*
 * Describes one lure upgrade entry: fusion reward, price and quantity, an id, three asset bundle
 * entries, weight statistics, a probablity value and a uses gain. Scalars use nullable backing
 * fields. Their getters return the type default when unset, and paired Specified flags report
 * presence. Message-typed members stay null until assigned.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LureUpgradeProto")]
  public class LureUpgradeProto : IExtensible
  {
    /// <summary>
    /// Null marks the field as absent. fuseExpReward then reads 0, and protobuf-net omits it on
    /// write.
    /// </summary>
    private int? _fuseExpReward;
    [ProtoMember(1, Name=@"fuseExpReward", DataFormat = DataFormat.TwosComplement)]
    public int fuseExpReward { get { return _fuseExpReward ?? default(int); } set { _fuseExpReward = value; } }
    /// <summary>
    /// The setter only acts when the requested state differs from the current one. Example: with
    /// _fuseExpReward null, assigning true stores this.fuseExpReward, which is 0. With it set to 5,
    /// assigning false clears it to null.
    /// </summary>
    [XmlIgnore]
    public bool fuseExpRewardSpecified { get { return _fuseExpReward != null; } set { if (value == (_fuseExpReward == null)) _fuseExpReward = value ? this.fuseExpReward : (int?)null; } }

    /// <summary>
    /// fusionPrice is a nested PriceModelProto and has no fallback, so a missing price reads as
    /// null.
    /// </summary>
    private PriceModelProto _fusionPrice;
    [ProtoMember(2, Name=@"fusionPrice")]
    public PriceModelProto fusionPrice { get { return _fusionPrice; } set { _fusionPrice = value; } }

    /// <summary>
    /// TwosComplement varint: a value like 3 costs one byte, but a negative quantity costs ten
    /// bytes.
    /// </summary>
    private int? _fusionQuantity;
    [ProtoMember(3, Name=@"fusionQuantity", DataFormat = DataFormat.TwosComplement)]
    public int fusionQuantity { get { return _fusionQuantity ?? default(int); } set { _fusionQuantity = value; } }
    [XmlIgnore]
    public bool fusionQuantitySpecified { get { return _fusionQuantity != null; } set { if (value == (_fusionQuantity == null)) _fusionQuantity = value ? this.fusionQuantity : (int?)null; } }

    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// The three asset bundle entries are independent references. Any of them may be null if not
    /// provided.
    /// </summary>
    private AssetBundleEntryProto _largeIconAssetBundleEntry;
    [ProtoMember(5, Name=@"largeIconAssetBundleEntry")]
    public AssetBundleEntryProto largeIconAssetBundleEntry { get { return _largeIconAssetBundleEntry; } set { _largeIconAssetBundleEntry = value; } }

    /// <summary>
    /// FixedSize float: always four bytes on the wire. It reads 0f when absent.
    /// </summary>
    private float? _meanWeight;
    [ProtoMember(6, Name=@"meanWeight", DataFormat = DataFormat.FixedSize)]
    public float meanWeight { get { return _meanWeight ?? default(float); } set { _meanWeight = value; } }
    [XmlIgnore]
    public bool meanWeightSpecified { get { return _meanWeight != null; } set { if (value == (_meanWeight == null)) _meanWeight = value ? this.meanWeight : (float?)null; } }

    private AssetBundleEntryProto _modelAssetBundleEntry;
    [ProtoMember(7, Name=@"modelAssetBundleEntry")]
    public AssetBundleEntryProto modelAssetBundleEntry { get { return _modelAssetBundleEntry; } set { _modelAssetBundleEntry = value; } }

    /// <summary>
    /// probablity is the member name used on the wire, so the serialized field name and C# name
    /// must stay as written to match tag 8.
    /// </summary>
    private float? _probablity;
    [ProtoMember(8, Name=@"probablity", DataFormat = DataFormat.FixedSize)]
    public float probablity { get { return _probablity ?? default(float); } set { _probablity = value; } }
    [XmlIgnore]
    public bool probablitySpecified { get { return _probablity != null; } set { if (value == (_probablity == null)) _probablity = value ? this.probablity : (float?)null; } }

    private AssetBundleEntryProto _smallIconAssetBundleEntry;
    [ProtoMember(9, Name=@"smallIconAssetBundleEntry")]
    public AssetBundleEntryProto smallIconAssetBundleEntry { get { return _smallIconAssetBundleEntry; } set { _smallIconAssetBundleEntry = value; } }

    /// <summary>
    /// usesGain reads 0 when unset. Check usesGainSpecified before treating 0 as an intentional
    /// value.
    /// </summary>
    private int? _usesGain;
    [ProtoMember(10, Name=@"usesGain", DataFormat = DataFormat.TwosComplement)]
    public int usesGain { get { return _usesGain ?? default(int); } set { _usesGain = value; } }
    [XmlIgnore]
    public bool usesGainSpecified { get { return _usesGain != null; } set { if (value == (_usesGain == null)) _usesGain = value ? this.usesGain : (int?)null; } }

    /// <summary>
    /// weightStandardDeviance reads 0f when absent, as does meanWeight. Both flags are needed to
    /// know whether the pair was sent.
    /// </summary>
    private float? _weightStandardDeviance;
    [ProtoMember(11, Name=@"weightStandardDeviance", DataFormat = DataFormat.FixedSize)]
    public float weightStandardDeviance { get { return _weightStandardDeviance ?? default(float); } set { _weightStandardDeviance = value; } }
    [XmlIgnore]
    public bool weightStandardDevianceSpecified { get { return _weightStandardDeviance != null; } set { if (value == (_weightStandardDeviance == null)) _weightStandardDeviance = value ? this.weightStandardDeviance : (float?)null; } }

    /// <summary>
    /// Unknown fields encountered while reading are parked here and reemitted on write.
    /// Extensible.GetExtensionObject allocates it only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
