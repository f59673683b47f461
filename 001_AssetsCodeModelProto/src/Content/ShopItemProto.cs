/*
 * Describes one shop item as a protobuf-net message: badge flags, a default price, a frame color
 * string, an id, two icon asset entries, a lock id, a reward and a translation id. String and bool
 * fields keep presence in nullable backing fields, and their getters fall back to an empty string
 * or false. Nested messages are plain references that stay null when absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ShopItemProto")]
  public class ShopItemProto : IExtensible
  {
    private bool? _bestOffer;
    /// <summary>
    /// An absent flag reads as false, so bestOfferSpecified is the only way to tell an absent flag
    /// from an explicit false.
    /// </summary>
    [ProtoMember(1, Name=@"bestOffer")]
    public bool bestOffer { get { return _bestOffer ?? default(bool); } set { _bestOffer = value; } }
    [XmlIgnore]
    public bool bestOfferSpecified { get { return _bestOffer != null; } set { if (value == (_bestOffer == null)) _bestOffer = value ? this.bestOffer : (bool?)null; } }

    private PriceModelProto _defaultPrice;
    /// <summary>
    /// Null when absent; callers must null-check before reading price data.
    /// </summary>
    [ProtoMember(2, Name=@"defaultPrice")]
    public PriceModelProto defaultPrice { get { return _defaultPrice; } set { _defaultPrice = value; } }

    private string _frameColor;
    /// <summary>
    /// The color is held as free text with no parsing here; an absent value reads as an empty
    /// string.
    /// </summary>
    [ProtoMember(3, Name=@"frameColor")]
    public string frameColor { get { return _frameColor ?? ""; } set { _frameColor = value; } }
    [XmlIgnore]
    public bool frameColorSpecified { get { return _frameColor != null; } set { if (value == (_frameColor == null)) _frameColor = value ? this.frameColor : (string)null; } }

    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private AssetBundleEntryProto _largeIconAssetBundleEntry;
    /// <summary>
    /// Both icon entries are separate nested messages, and either may be null independently of the
    /// other.
    /// </summary>
    [ProtoMember(5, Name=@"largeIconAssetBundleEntry")]
    public AssetBundleEntryProto largeIconAssetBundleEntry { get { return _largeIconAssetBundleEntry; } set { _largeIconAssetBundleEntry = value; } }

    private string _lockId;
    /// <summary>
    /// Read as an empty string when absent, so an empty check cannot tell absent from an explicit
    /// empty id.
    /// </summary>
    [ProtoMember(6, Name=@"lockId")]
    public string lockId { get { return _lockId ?? ""; } set { _lockId = value; } }
    [XmlIgnore]
    public bool lockIdSpecified { get { return _lockId != null; } set { if (value == (_lockId == null)) _lockId = value ? this.lockId : (string)null; } }

    private bool? _mostPopular;
    [ProtoMember(7, Name=@"mostPopular")]
    public bool mostPopular { get { return _mostPopular ?? default(bool); } set { _mostPopular = value; } }
    [XmlIgnore]
    public bool mostPopularSpecified { get { return _mostPopular != null; } set { if (value == (_mostPopular == null)) _mostPopular = value ? this.mostPopular : (bool?)null; } }

    private string _reward;
    /// <summary>
    /// Held as a plain string, so reading it does no lookup; an absent value reads as an empty
    /// string.
    /// </summary>
    [ProtoMember(8, Name=@"reward")]
    public string reward { get { return _reward ?? ""; } set { _reward = value; } }
    [XmlIgnore]
    public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; } }

    private AssetBundleEntryProto _smallIconAssetBundleEntry;
    [ProtoMember(9, Name=@"smallIconAssetBundleEntry")]
    public AssetBundleEntryProto smallIconAssetBundleEntry { get { return _smallIconAssetBundleEntry; } set { _smallIconAssetBundleEntry = value; } }

    private string _translationId;
    [ProtoMember(10, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private IExtension extensionObject;
    /// <summary>
    /// Keeps unrecognized tags so they are written back when the item is serialized again.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
