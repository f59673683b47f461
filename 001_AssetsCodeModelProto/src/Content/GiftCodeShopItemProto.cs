/*
 * Describes one shop item as protobuf-net fields 1 to 8: bestOffer and mostPopular flags, an id, a
 * reward string, a secondsLeft count, small and large icon bundle entries and a translation id.
 * Scalars live in nullable fields, so each has a Specified flag; unset flags read false, strings
 * read as the empty string and secondsLeft reads 0. The two icon entries are message references
 * with no flag, where null means absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"GiftCodeShopItemProto")]
  public class GiftCodeShopItemProto : IExtensible
  {
    private bool? _bestOffer;
    [ProtoMember(1, Name=@"bestOffer")]
    public bool bestOffer { get { return _bestOffer ?? default(bool); } set { _bestOffer = value; } }
    [XmlIgnore]
    public bool bestOfferSpecified { get { return _bestOffer != null; } set { if (value == (_bestOffer == null)) _bestOffer = value ? this.bestOffer : (bool?)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private AssetBundleEntryProto _largeIconAssetBundleEntry;
    [ProtoMember(3, Name=@"largeIconAssetBundleEntry")]
    public AssetBundleEntryProto largeIconAssetBundleEntry { get { return _largeIconAssetBundleEntry; } set { _largeIconAssetBundleEntry = value; } }

    private bool? _mostPopular;
    [ProtoMember(4, Name=@"mostPopular")]
    public bool mostPopular { get { return _mostPopular ?? default(bool); } set { _mostPopular = value; } }
    [XmlIgnore]
    public bool mostPopularSpecified { get { return _mostPopular != null; } set { if (value == (_mostPopular == null)) _mostPopular = value ? this.mostPopular : (bool?)null; } }

    private string _reward;
    [ProtoMember(5, Name=@"reward")]
    public string reward { get { return _reward ?? ""; } set { _reward = value; } }
    [XmlIgnore]
    public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; } }

    private int? _secondsLeft;
    /// <summary>
    /// secondsLeft is a varint. An unset value reads 0, which callers cannot tell from a real zero
    /// without secondsLeftSpecified. Negative values take ten bytes on the wire.
    /// </summary>
    [ProtoMember(6, Name=@"secondsLeft", DataFormat = DataFormat.TwosComplement)]
    public int secondsLeft { get { return _secondsLeft ?? default(int); } set { _secondsLeft = value; } }
    [XmlIgnore]
    public bool secondsLeftSpecified { get { return _secondsLeft != null; } set { if (value == (_secondsLeft == null)) _secondsLeft = value ? this.secondsLeft : (int?)null; } }

    private AssetBundleEntryProto _smallIconAssetBundleEntry;
    [ProtoMember(7, Name=@"smallIconAssetBundleEntry")]
    public AssetBundleEntryProto smallIconAssetBundleEntry { get { return _smallIconAssetBundleEntry; } set { _smallIconAssetBundleEntry = value; } }

    private string _translationId;
    [ProtoMember(8, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private IExtension extensionObject;
    /// <summary>
    /// Returns the store for fields this class does not declare, creating it only when
    /// createIfMissing is true; this keeps unknown fields across a read and write.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
