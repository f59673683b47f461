/*
 * Protobuf-net contract for one booster shop entry: flags, colour and id strings, a default price,
 * two icon entries, per-fishery items, and optional visibility limits by date range and by player
 * level. Every bool and string uses a nullable backing field plus a Specified flag, so an unset
 * value reads as false or "" yet is not written. The list and message members carry no flag: an
 * empty list or a null reference is simply left off the wire. Unknown wire fields survive a round
 * trip through the extension object.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"BoosterShopItemProto")]
  public class BoosterShopItemProto : IExtensible
  {
    /// <summary>
    /// An absent value reads as false, the same as an explicit false. A decoded message without
    /// field 1 gives bestOffer false and bestOfferSpecified false; one carrying an explicit false
    /// gives false and true.
    /// </summary>
    private bool? _bestOffer;
    [ProtoMember(1, Name=@"bestOffer")]
    public bool bestOffer { get { return _bestOffer ?? default(bool); } set { _bestOffer = value; } }
    /// <summary>
    /// The setter acts only when the request differs from the current state. True on a null field
    /// stores false, which is the getter's default, and makes the field present. False on a set
    /// field nulls it. True on an already set field keeps the stored value.
    /// </summary>
    [XmlIgnore]
    public bool bestOfferSpecified { get { return _bestOffer != null; } set { if (value == (_bestOffer == null)) _bestOffer = value ? this.bestOffer : (bool?)null; } }

    private string _boosterType;
    [ProtoMember(2, Name=@"boosterType")]
    public string boosterType { get { return _boosterType ?? ""; } set { _boosterType = value; } }
    [XmlIgnore]
    public bool boosterTypeSpecified { get { return _boosterType != null; } set { if (value == (_boosterType == null)) _boosterType = value ? this.boosterType : (string)null; } }

    private PriceModelProto _defaultPrice;
    [ProtoMember(3, Name=@"defaultPrice")]
    public PriceModelProto defaultPrice { get { return _defaultPrice; } set { _defaultPrice = value; } }

    private bool? _forceInvisibility;
    [ProtoMember(4, Name=@"forceInvisibility")]
    public bool forceInvisibility { get { return _forceInvisibility ?? default(bool); } set { _forceInvisibility = value; } }
    [XmlIgnore]
    public bool forceInvisibilitySpecified { get { return _forceInvisibility != null; } set { if (value == (_forceInvisibility == null)) _forceInvisibility = value ? this.forceInvisibility : (bool?)null; } }

    private string _frameColor;
    [ProtoMember(5, Name=@"frameColor")]
    public string frameColor { get { return _frameColor ?? ""; } set { _frameColor = value; } }
    [XmlIgnore]
    public bool frameColorSpecified { get { return _frameColor != null; } set { if (value == (_frameColor == null)) _frameColor = value ? this.frameColor : (string)null; } }

    private string _id;
    [ProtoMember(6, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// This flag (field 7) and visibilityTimeLimit (field 15) are stored independently. Neither
    /// property reads or updates the other.
    /// </summary>
    private bool? _isVisibilityTimeLimited;
    [ProtoMember(7, Name=@"isVisibilityTimeLimited")]
    public bool isVisibilityTimeLimited { get { return _isVisibilityTimeLimited ?? default(bool); } set { _isVisibilityTimeLimited = value; } }
    [XmlIgnore]
    public bool isVisibilityTimeLimitedSpecified { get { return _isVisibilityTimeLimited != null; } set { if (value == (_isVisibilityTimeLimited == null)) _isVisibilityTimeLimited = value ? this.isVisibilityTimeLimited : (bool?)null; } }

    private AssetBundleEntryProto _largeIconAssetBundleEntry;
    [ProtoMember(8, Name=@"largeIconAssetBundleEntry")]
    public AssetBundleEntryProto largeIconAssetBundleEntry { get { return _largeIconAssetBundleEntry; } set { _largeIconAssetBundleEntry = value; } }

    private bool? _mostPopular;
    [ProtoMember(9, Name=@"mostPopular")]
    public bool mostPopular { get { return _mostPopular ?? default(bool); } set { _mostPopular = value; } }
    [XmlIgnore]
    public bool mostPopularSpecified { get { return _mostPopular != null; } set { if (value == (_mostPopular == null)) _mostPopular = value ? this.mostPopular : (bool?)null; } }

    private string _reward;
    [ProtoMember(10, Name=@"reward")]
    public string reward { get { return _reward ?? ""; } set { _reward = value; } }
    [XmlIgnore]
    public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; } }

    /// <summary>
    /// The list is created once and exposed without a setter. Protobuf-net adds decoded items into
    /// it, so it is never null. Merging into an existing instance appends to items already present,
    /// and an empty list puts nothing on the wire.
    /// </summary>
    private readonly List<ShopItemForFisheryProto> _shopItemsForFishery = new List<ShopItemForFisheryProto>();
    [ProtoMember(11, Name=@"shopItemsForFishery")]
    public List<ShopItemForFisheryProto> shopItemsForFishery { get { return _shopItemsForFishery; } }

    private AssetBundleEntryProto _smallIconAssetBundleEntry;
    [ProtoMember(12, Name=@"smallIconAssetBundleEntry")]
    public AssetBundleEntryProto smallIconAssetBundleEntry { get { return _smallIconAssetBundleEntry; } set { _smallIconAssetBundleEntry = value; } }

    private string _textColor;
    [ProtoMember(13, Name=@"textColor")]
    public string textColor { get { return _textColor ?? ""; } set { _textColor = value; } }
    [XmlIgnore]
    public bool textColorSpecified { get { return _textColor != null; } set { if (value == (_textColor == null)) _textColor = value ? this.textColor : (string)null; } }

    private string _translationId;
    [ProtoMember(14, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    /// <summary>
    /// Null means no date range was sent. There is no Specified flag for message members; the null
    /// reference itself marks absence.
    /// </summary>
    private DateRangeProto _visibilityTimeLimit;
    [ProtoMember(15, Name=@"visibilityTimeLimit")]
    public DateRangeProto visibilityTimeLimit { get { return _visibilityTimeLimit; } set { _visibilityTimeLimit = value; } }

    /// <summary>
    /// Like visibilityTimeLimit, this is null when absent and is not tied to any bool flag in this
    /// class.
    /// </summary>
    private PlayerLevelRangeProto _visibilityLevelLimit;
    [ProtoMember(16, Name=@"visibilityLevelLimit")]
    public PlayerLevelRangeProto visibilityLevelLimit { get { return _visibilityLevelLimit; } set { _visibilityLevelLimit = value; } }

    /// <summary>
    /// Holds undeclared wire fields, created lazily when protobuf-net requests it, so they are
    /// written back out unchanged.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
