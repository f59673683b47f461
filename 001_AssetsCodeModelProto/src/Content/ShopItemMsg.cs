/*
 * Defines the protobuf-net message ShopItemMsg, with ten optional fields on tags 1 to 10: two
 * bools, five strings, and three nested messages (a price and two asset bundle entries). The bools
 * and strings use nullable backing fields, a Specified flag and private ShouldSerialize/Reset
 * hooks, so only assigned values are written. The nested messages use null as their absent marker.
 * An extension object keeps tags the class does not declare across a read and write.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItemMsg")]
    public class ShopItemMsg : global::ProtoBuf.IExtensible
    {
        public ShopItemMsg() {}

        private bool? _bestOffer;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bestOffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bestOffer
        {
            // An unset bestOffer reads as false. bestOfferSpecified tells an absent flag apart
            // from an explicit false.
            get { return _bestOffer ?? default(bool); }
            set { _bestOffer = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bestOfferSpecified
        {
            get { return _bestOffer != null; }
            set
            {
                // Example: with the field unset, assigning true stores false. Tag 1 is then
                // written as an explicit false, and readers see it as specified.
                if (value == (_bestOffer == null))
                    _bestOffer = value ? this.bestOffer : (bool?)null;
            }
        }
        /// <summary>
        /// protobuf-net skips tag 1 whenever this returns false. ResetbestOffer makes the field
        /// unset again.
        /// </summary>
        private bool ShouldSerializebestOffer() { return bestOfferSpecified; }
        private void ResetbestOffer() { bestOfferSpecified = false; }

        private PriceModelMsg _defaultPrice;
        /// <summary>
        /// The nested price has no Specified pair: null means absent, and null is not written.
        /// Callers must null-check it, because no default instance is substituted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"defaultPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PriceModelMsg defaultPrice
        {
            get { return _defaultPrice; }
            set { _defaultPrice = value; }
        }

        private string _frameColor;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"frameColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string frameColor
        {
            // An unset frameColor reads as "". frameColorSpecified tells an absent value apart
            // from an empty one.
            get { return _frameColor ?? ""; }
            set { _frameColor = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool frameColorSpecified
        {
            get { return _frameColor != null; }
            set
            {
                // Turning the flag on for an unset field stores "" instead of leaving it null, so
                // an empty string is then written on tag 3.
                if (value == (_frameColor == null))
                    _frameColor = value ? this.frameColor : (string)null;
            }
        }
        private bool ShouldSerializeframeColor() { return frameColorSpecified; }
        private void ResetframeColor() { frameColorSpecified = false; }

        private string _id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id ?? ""; }
            // Assigning null here also clears idSpecified, because the flag is only a null test on
            // _id.
            set { _id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set
            {
                if (value == (_id == null))
                    _id = value ? this.id : (string)null;
            }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private AssetBundleEntryMsg _largeIconAssetBundleEntry;
        /// <summary>
        /// The large and small icon entries are separate references on tags 5 and 9. If one
        /// instance is assigned to both, it is written twice, and reading it back gives two
        /// distinct objects.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"largeIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AssetBundleEntryMsg largeIconAssetBundleEntry
        {
            get { return _largeIconAssetBundleEntry; }
            set { _largeIconAssetBundleEntry = value; }
        }

        private string _lockId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lockId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string lockId
        {
            // An unset lockId reads as "". Use lockIdSpecified to tell whether tag 6 was present.
            get { return _lockId ?? ""; }
            set { _lockId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lockIdSpecified
        {
            get { return _lockId != null; }
            set
            {
                if (value == (_lockId == null))
                    _lockId = value ? this.lockId : (string)null;
            }
        }
        private bool ShouldSerializelockId() { return lockIdSpecified; }
        private void ResetlockId() { lockIdSpecified = false; }

        private bool? _mostPopular;
        /// <summary>
        /// This flag is stored on its own tag, separate from bestOffer. Nothing here stops both
        /// being true at once.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mostPopular", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool mostPopular
        {
            get { return _mostPopular ?? default(bool); }
            set { _mostPopular = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mostPopularSpecified
        {
            get { return _mostPopular != null; }
            set
            {
                if (value == (_mostPopular == null))
                    _mostPopular = value ? this.mostPopular : (bool?)null;
            }
        }
        private bool ShouldSerializemostPopular() { return mostPopularSpecified; }
        private void ResetmostPopular() { mostPopularSpecified = false; }

        private string _reward;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string reward
        {
            // An unset reward reads as "". An empty string assigned on purpose is still specified
            // and is written on tag 8.
            get { return _reward ?? ""; }
            set { _reward = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rewardSpecified
        {
            get { return _reward != null; }
            set
            {
                if (value == (_reward == null))
                    _reward = value ? this.reward : (string)null;
            }
        }
        private bool ShouldSerializereward() { return rewardSpecified; }
        private void Resetreward() { rewardSpecified = false; }

        private AssetBundleEntryMsg _smallIconAssetBundleEntry;
        /// <summary>
        /// Like the large icon, this is null when absent, is not written when null, and needs a
        /// null check before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"smallIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AssetBundleEntryMsg smallIconAssetBundleEntry
        {
            get { return _smallIconAssetBundleEntry; }
            set { _smallIconAssetBundleEntry = value; }
        }

        private string _translationId;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string translationId
        {
            // An unset translationId reads as "". translationIdSpecified shows whether tag 10 was
            // set.
            get { return _translationId ?? ""; }
            set { _translationId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool translationIdSpecified
        {
            get { return _translationId != null; }
            set
            {
                if (value == (_translationId == null))
                    _translationId = value ? this.translationId : (string)null;
            }
        }
        private bool ShouldSerializetranslationId() { return translationIdSpecified; }
        private void ResettranslationId() { translationIdSpecified = false; }

        /// <summary>
        /// Holds tags read from the wire that this class does not declare, so they are written out
        /// again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The store is created only when createIfMissing is true, so the field can stay null for
        /// the life of the object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
