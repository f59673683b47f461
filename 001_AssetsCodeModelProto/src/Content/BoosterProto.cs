/*
 * Protobuf-net contract for a booster: a float price, string ids, four asset bundle entries and a
 * nested params pack. Scalar and string members use nullable backing fields so that "absent" and
 * "default" stay distinct. Each has a Specified flag that reports and toggles presence.
 * Message-typed members have no flag, and null means absent. Wire fields this contract does not
 * declare are kept in the extension object.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"BoosterProto")]
  public class BoosterProto : IExtensible
  {
    /// <summary>
    /// The getter returns 0 when the price was never set, so only hcPricingSpecified tells a
    /// missing price from a zero one. FixedSize writes the float as four bytes, which is the
    /// standard protobuf float encoding.
    /// </summary>
    private float? _hcPricing;
    [ProtoMember(1, Name=@"hcPricing", DataFormat = DataFormat.FixedSize)]
    public float hcPricing { get { return _hcPricing ?? default(float); } set { _hcPricing = value; } }
    [XmlIgnore]
    public bool hcPricingSpecified { get { return _hcPricing != null; } set { if (value == (_hcPricing == null)) _hcPricing = value ? this.hcPricing : (float?)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Null means the entry was absent. The getter does not substitute an empty object, so callers
    /// must check for null themselves.
    /// </summary>
    private AssetBundleEntryProto _largeIconAssetBundleEntry;
    [ProtoMember(3, Name=@"largeIconAssetBundleEntry")]
    public AssetBundleEntryProto largeIconAssetBundleEntry { get { return _largeIconAssetBundleEntry; } set { _largeIconAssetBundleEntry = value; } }

    private AssetBundleEntryProto _modelAssetBundleEntry;
    [ProtoMember(4, Name=@"modelAssetBundleEntry")]
    public AssetBundleEntryProto modelAssetBundleEntry { get { return _modelAssetBundleEntry; } set { _modelAssetBundleEntry = value; } }

    private AssetBundleEntryProto _packElementIconAssetBundleEntry;
    [ProtoMember(5, Name=@"packElementIconAssetBundleEntry")]
    public AssetBundleEntryProto packElementIconAssetBundleEntry { get { return _packElementIconAssetBundleEntry; } set { _packElementIconAssetBundleEntry = value; } }

    private BoosterParamsPackProto _paramsPack;
    [ProtoMember(6, Name=@"paramsPack")]
    public BoosterParamsPackProto paramsPack { get { return _paramsPack; } set { _paramsPack = value; } }

    private AssetBundleEntryProto _smallIconAssetBundleEntry;
    [ProtoMember(7, Name=@"smallIconAssetBundleEntry")]
    public AssetBundleEntryProto smallIconAssetBundleEntry { get { return _smallIconAssetBundleEntry; } set { _smallIconAssetBundleEntry = value; } }

    private string _translationId;
    [ProtoMember(8, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    /// <summary>
    /// Holds any wire fields this contract does not declare. It is created lazily only when
    /// protobuf-net passes createIfMissing true, so those fields are written back out on
    /// reserialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
