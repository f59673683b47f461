/*
 * Declares data classes that protobuf-net reads from and writes to protobuf messages, one class
 * per message, with each property bound to a numbered wire field. Each optional scalar keeps a
 * backing field that can be null, so an unset value stays distinct from one equal to its default.
 * Its getter hides that null behind an empty string or zero, a matching Specified property reports
 * and toggles presence, and the ShouldSerialize and Reset methods let serializers and designers
 * act on that presence. Repeated fields are get-only lists created with the object, nested
 * messages are references where null means absent, and every class keeps a store for unknown
 * fields.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Assets.Code.Model.Proto.Content
{

    /// <summary>
    /// The Name in ProtoContract sets the message name protobuf-net uses when describing the
    /// schema; on the wire only the field numbers below identify data, so keep each existing number
    /// when adding members.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CycledOffersSegmentMsg")]
    public class CycledOffersSegmentMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net needs a public parameterless constructor to build instances while reading,
        /// and the list initializers run here.
        /// </summary>
        public CycledOffersSegmentMsg() {}
        
        /// <summary>
        /// A null here means field 2 was never set or read; this is the only place presence is
        /// stored.
        /// </summary>
        private string _id;
        /// <summary>
        /// Field 1 is repeated: each string is written as its own tagged entry in list order. The
        /// list has no setter and is created with the object, so it is never null. protobuf-net
        /// reads by adding to the existing list, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"bundles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> bundles { get; } = new();

        /// <summary>
        /// IsRequired = false means the field is written only when ShouldSerializeid returns true,
        /// never merely because the property has a value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            // Reads never return null, but they also cannot tell an absent id from an empty one;
            // check idSpecified for that.
            get => _id ?? "";
            // Assigning null makes the field absent again, while assigning "" marks it present, so
            // an empty string is written.
            set => _id = value;
        }
        /// <summary>
        /// The flag has no storage of its own and derives from _id; XmlIgnore keeps it out of
        /// XmlSerializer output and Browsable(false) hides it from property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get => _id != null;
            set
            {
                // Acts only when the requested state differs from the current one. With _id null,
                // setting true stores this.id, which reads "", so an empty id becomes present.
                // With _id "abc", setting true changes nothing, and setting false stores null.
                if (value == (_id == null))
                    _id = value ? this.id : default;
            }
        }
        /// <summary>
        /// protobuf-net looks for private ShouldSerialize methods by name and skips field 2
        /// whenever this returns false.
        /// </summary>
        private bool ShouldSerializeid() => idSpecified;
        /// <summary>
        /// Resetting goes through the Specified setter, so it has the same effect as assigning null
        /// to id.
        /// </summary>
        private void Resetid() => idSpecified = false;

        /// <summary>
        /// Holds fields read from the wire that this contract has no member for, so they can be
        /// written out again; it stays null until the library asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps the method off the public surface. Passing
        /// the field by ref lets Extensible create the store in place when createIfMissing is true,
        /// and return null otherwise when nothing was stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Ten optional fields numbered 1 to 10: strings, two nested messages, an int and two floats,
    /// each with its own presence rule below.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopBundleMsg")]
    public class ShopBundleMsg : global::ProtoBuf.IExtensible
    {
        public ShopBundleMsg() {}
        
        /// <summary>
        /// Same null-means-absent rule as every string backing field in this file.
        /// </summary>
        private string _contentTranslationId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"contentTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string contentTranslationId
        {
            // An unset translation id reads as "", so lookups by this value receive an empty key
            // rather than null.
            get => _contentTranslationId ?? "";
            set => _contentTranslationId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentTranslationIdSpecified
        {
            get => _contentTranslationId != null;
            set
            {
                // Setting true on an unset field makes it present with the empty string; setting
                // false drops any stored text.
                if (value == (_contentTranslationId == null))
                    _contentTranslationId = value ? this.contentTranslationId : default;
            }
        }
        /// <summary>
        /// Field 1 is only written when the backing field holds a string, including an empty one.
        /// </summary>
        private bool ShouldSerializecontentTranslationId() => contentTranslationIdSpecified;
        private void ResetcontentTranslationId() => contentTranslationIdSpecified = false;

        /// <summary>
        /// Backing field for field 2, which is independent of the segment id in
        /// CycledOffersSegmentMsg even though both are named id.
        /// </summary>
        private string _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get => _id ?? "";
            set => _id = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get => _id != null;
            set
            {
                if (value == (_id == null))
                    _id = value ? this.id : default;
            }
        }
        private bool ShouldSerializeid() => idSpecified;
        private void Resetid() => idSpecified = false;

        /// <summary>
        /// Nested message fields have no Specified pair: a null reference is the absent state and
        /// nothing is written for it.
        /// </summary>
        private PriceModelMsg _inGamePrice;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inGamePrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PriceModelMsg inGamePrice
        {
            // Unlike the string getters there is no fallback, so this returns null when field 3
            // was not read; callers must check before use.
            get => _inGamePrice;
            set => _inGamePrice = value;
        }

        /// <summary>
        /// Field 4 follows the same null-means-absent rule as inGamePrice.
        /// </summary>
        private InAppPurchasePriceMsg _price;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public InAppPurchasePriceMsg price
        {
            get => _price;
            set => _price = value;
        }

        /// <summary>
        /// int? so that "no limit sent" and "limit of 0" stay distinct.
        /// </summary>
        private int? _purchaseLimit;
        /// <summary>
        /// TwosComplement writes a plain varint: small non-negative values take one byte, and a
        /// negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"purchaseLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int purchaseLimit
        {
            // Reads 0 when unset, the same as an explicit 0; only purchaseLimitSpecified separates
            // the two.
            get { return _purchaseLimit ?? default; }
            set { _purchaseLimit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool purchaseLimitSpecified
        {
            get => _purchaseLimit != null;
            set
            {
                // default(int?) is needed because a plain default would take its type from the int
                // branch and store 0, so clearing would leave the field present. Example: unset,
                // then set to true, stores 0, and a 0 is written.
                if (value == (_purchaseLimit == null))
                    _purchaseLimit = value ? this.purchaseLimit : default(int?);
            }
        }
        /// <summary>
        /// protobuf-net writes field 5 only when this returns true, so an explicit 0 is still sent.
        /// </summary>
        private bool ShouldSerializepurchaseLimit() => purchaseLimitSpecified;
        private void ResetpurchaseLimit() => purchaseLimitSpecified = false;

        private string _rewardId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rewardId
        {
            // Field 6 reads "" when unset, so check rewardIdSpecified before treating the empty
            // value as a real id.
            get => _rewardId ?? "";
            set => _rewardId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rewardIdSpecified
        {
            get => _rewardId != null;
            set
            {
                if (value == (_rewardId == null))
                    _rewardId = value ? this.rewardId : default;
            }
        }
        /// <summary>
        /// Skips field 6 when the backing field is null.
        /// </summary>
        private bool ShouldSerializerewardId() => rewardIdSpecified;
        private void ResetrewardId() => rewardIdSpecified = false;

        private string _shopModel;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"shopModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string shopModel
        {
            // Field 7 is a plain string here; nothing in this class checks its content.
            get => _shopModel ?? "";
            set => _shopModel = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool shopModelSpecified
        {
            get => _shopModel != null;
            set
            {
                // Same toggle as the other strings: turning presence on from unset stores "".
                if (value == (_shopModel == null))
                    _shopModel = value ? this.shopModel : default;
            }
        }
        private bool ShouldSerializeshopModel() => shopModelSpecified;
        private void ResetshopModel() => shopModelSpecified = false;

        /// <summary>
        /// Field 8 keeps its own presence separate from contentTranslationId in field 1.
        /// </summary>
        private string _titleTranslationId;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"titleTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string titleTranslationId
        {
            get => _titleTranslationId ?? "";
            set => _titleTranslationId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool titleTranslationIdSpecified
        {
            get => _titleTranslationId != null;
            set
            {
                if (value == (_titleTranslationId == null))
                    _titleTranslationId = value ? this.titleTranslationId : default;
            }
        }
        /// <summary>
        /// Field 8 is omitted on the wire only while _titleTranslationId is null.
        /// </summary>
        private bool ShouldSerializetitleTranslationId() => titleTranslationIdSpecified;
        private void ResettitleTranslationId() => titleTranslationIdSpecified = false;

        /// <summary>
        /// float? keeps an unset multiplier apart from an explicit 0.
        /// </summary>
        private float? _valueMultiplier;
        /// <summary>
        /// FixedSize writes the float as four fixed bytes rather than a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"valueMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float valueMultiplier
        {
            // Unset reads 0f, which as a multiplier would zero out a result; check
            // valueMultiplierSpecified when absence must mean something else.
            get { return _valueMultiplier ?? default; }
            set { _valueMultiplier = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool valueMultiplierSpecified
        {
            get => _valueMultiplier != null;
            set
            {
                // With the field unset, setting true stores 0f; default(float?) keeps the false
                // branch null instead of 0f.
                if (value == (_valueMultiplier == null))
                    _valueMultiplier = value ? this.valueMultiplier : default(float?);
            }
        }
        private bool ShouldSerializevalueMultiplier() => valueMultiplierSpecified;
        private void ResetvalueMultiplier() => valueMultiplierSpecified = false;

        /// <summary>
        /// Field 10 is stored and checked separately; nothing in this class ties it to
        /// valueMultiplier.
        /// </summary>
        private float? _valuePercent;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"valuePercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float valuePercent
        {
            // Unset reads 0f, just as for valueMultiplier.
            get { return _valuePercent ?? default; }
            set { _valuePercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool valuePercentSpecified
        {
            get => _valuePercent != null;
            set
            {
                // Same toggle as field 9: true from unset stores 0f, false clears.
                if (value == (_valuePercent == null))
                    _valuePercent = value ? this.valuePercent : default(float?);
            }
        }
        /// <summary>
        /// An explicit 0f is still written because presence, not value, decides.
        /// </summary>
        private bool ShouldSerializevaluePercent() => valuePercentSpecified;
        private void ResetvaluePercent() => valuePercentSpecified = false;

        /// <summary>
        /// Unknown-field store for this message, separate from every other instance's store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Four fields: one repeated string list and three optional strings.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventDrivenLureMsg")]
    public class EventDrivenLureMsg : global::ProtoBuf.IExtensible
    {
        public EventDrivenLureMsg() {}
        
        /// <summary>
        /// The backing fields are grouped here, away from their properties; declaration order has
        /// no effect on the wire, since only ProtoMember numbers matter.
        /// </summary>
        private string _event;
        private string _id;
        private string _lureId;
        /// <summary>
        /// Repeated field 1; read entries are appended to this list, so reading into an instance
        /// that already holds entries keeps the old ones too.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"baskets", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> baskets { get; } = new();

        /// <summary>
        /// The wire name is "event"; the C# property needs @ because event is a keyword, but
        /// reflection still sees the name event.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string @event
        {
            // Absent or empty, this reads "".
            get => _event ?? "";
            set => _event = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool eventSpecified
        {
            get => _event != null;
            set
            {
                // Turns presence on with "" or off with null, and leaves a stored value alone when
                // the requested state already holds.
                if (value == (_event == null))
                    _event = value ? this.@event : default;
            }
        }
        /// <summary>
        /// The method name is built from the member name without the @, which is the form
        /// protobuf-net matches.
        /// </summary>
        private bool ShouldSerializeevent() => eventSpecified;
        private void Resetevent() => eventSpecified = false;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            // Field 3 reads "" when unset; idSpecified gives the real presence.
            get => _id ?? "";
            set => _id = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get => _id != null;
            set
            {
                if (value == (_id == null))
                    _id = value ? this.id : default;
            }
        }
        private bool ShouldSerializeid() => idSpecified;
        private void Resetid() => idSpecified = false;

        /// <summary>
        /// Field 4 is optional and is written only while _lureId is not null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lureId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string lureId
        {
            get => _lureId ?? "";
            set => _lureId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lureIdSpecified
        {
            get => _lureId != null;
            set
            {
                // Setting true when unset gives an empty lure id, not a missing one.
                if (value == (_lureId == null))
                    _lureId = value ? this.lureId : default;
            }
        }
        private bool ShouldSerializelureId() => lureIdSpecified;
        private void ResetlureId() => lureIdSpecified = false;

        /// <summary>
        /// Keeps fields this contract does not declare so they survive a read and re-write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Two repeated fields and two optional strings.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishCollectionMsg")]
    public class FishCollectionMsg : global::ProtoBuf.IExtensible
    {
        public FishCollectionMsg() {}
        
        private string _id;
        private string _translationId;
        /// <summary>
        /// Repeated string field 1; order is kept on the wire, and the same id may appear more than
        /// once because a List does no checking.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"fishIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> fishIds { get; } = new();

        /// <summary>
        /// Field 2 uses the same null-means-absent pattern as the other id fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get => _id ?? "";
            set => _id = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get => _id != null;
            set
            {
                if (value == (_id == null))
                    _id = value ? this.id : default;
            }
        }
        private bool ShouldSerializeid() => idSpecified;
        private void Resetid() => idSpecified = false;

        /// <summary>
        /// Repeated message field 3: each element is written as its own nested message in list
        /// order, and the list itself is never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FishCollectionLevelMsg> levels { get; } = new();

        /// <summary>
        /// Field 4 is optional; unset reads "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string translationId
        {
            get => _translationId ?? "";
            set => _translationId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool translationIdSpecified
        {
            get => _translationId != null;
            set
            {
                // Turning presence on from unset stores "".
                if (value == (_translationId == null))
                    _translationId = value ? this.translationId : default;
            }
        }
        /// <summary>
        /// Field 4 is skipped while _translationId is null.
        /// </summary>
        private bool ShouldSerializetranslationId() => translationIdSpecified;
        private void ResettranslationId() => translationIdSpecified = false;

        /// <summary>
        /// Unknown fields for this message are kept here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Two optional strings pairing a basket id with a booster id; each has its own presence flag,
    /// so one may be set without the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawnBoosterByBasketMsg")]
    public class DrawnBoosterByBasketMsg : global::ProtoBuf.IExtensible
    {
        public DrawnBoosterByBasketMsg() {}
        
        private string _basketId;
        /// <summary>
        /// Field 1 reads "" when unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"basketId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string basketId
        {
            get => _basketId ?? "";
            set => _basketId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool basketIdSpecified
        {
            get => _basketId != null;
            set
            {
                // Setting true from unset stores ""; setting false clears any stored id.
                if (value == (_basketId == null))
                    _basketId = value ? this.basketId : default;
            }
        }
        private bool ShouldSerializebasketId() => basketIdSpecified;
        private void ResetbasketId() => basketIdSpecified = false;

        private string _boosterId;
        /// <summary>
        /// Field 2 is independent of field 1, so a message may carry only one of them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"boosterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string boosterId
        {
            get => _boosterId ?? "";
            set => _boosterId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool boosterIdSpecified
        {
            get => _boosterId != null;
            set
            {
                // Same presence toggle as basketId.
                if (value == (_boosterId == null))
                    _boosterId = value ? this.boosterId : default;
            }
        }
        private bool ShouldSerializeboosterId() => boosterIdSpecified;
        private void ResetboosterId() => boosterIdSpecified = false;

        /// <summary>
        /// Stores wire fields not declared in this contract.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Two optional ints around a repeated list of nested messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLureRequestsModelMsg")]
    public class ClanLureRequestsModelMsg : global::ProtoBuf.IExtensible
    {
        public ClanLureRequestsModelMsg() {}
        
        /// <summary>
        /// int? so that an unsent limit differs from a limit of 0.
        /// </summary>
        private int? _dailyLimit;

        /// <summary>
        /// Field 1 is a varint: small non-negative values take one byte and negatives ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dailyLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dailyLimit
        {
            // Unset reads 0, the same as an explicit 0; dailyLimitSpecified tells them apart.
            get { return _dailyLimit ?? default; }
            set { _dailyLimit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dailyLimitSpecified
        {
            get => _dailyLimit != null;
            set
            {
                // From unset, setting true stores 0. default(int?) keeps the clearing branch null.
                if (value == (_dailyLimit == null))
                    _dailyLimit = value ? this.dailyLimit : default(int?);
            }
        }
        private bool ShouldSerializedailyLimit() => dailyLimitSpecified;
        private void ResetdailyLimit() => dailyLimitSpecified = false;

        /// <summary>
        /// Repeated message field 2; the list is never null and an empty one writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"limitsPerRarity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ClanLureRequestLimitsPerRarityMsg> limitsPerRarity { get; } = new();

        /// <summary>
        /// Nullable backing field for field 3, kept apart from its default 0.
        /// </summary>
        private int? _requestCooldownInSeconds;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"requestCooldownInSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int requestCooldownInSeconds
        {
            // Reads 0 when unset, so a missing cooldown looks the same as no cooldown unless
            // requestCooldownInSecondsSpecified is checked.
            get { return _requestCooldownInSeconds ?? default; }
            set { _requestCooldownInSeconds = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool requestCooldownInSecondsSpecified
        {
            get => _requestCooldownInSeconds != null;
            set
            {
                // Setting true from unset stores 0; setting false clears.
                if (value == (_requestCooldownInSeconds == null))
                    _requestCooldownInSeconds = value ? this.requestCooldownInSeconds : default(int?);
            }
        }
        private bool ShouldSerializerequestCooldownInSeconds() => requestCooldownInSecondsSpecified;
        private void ResetrequestCooldownInSeconds() => requestCooldownInSecondsSpecified = false;

        /// <summary>
        /// Unknown-field store for this message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An optional int paired with an optional float; each is present or absent on its own.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EffectAmountMsg")]
    public class EffectAmountMsg : global::ProtoBuf.IExtensible
    {
        public EffectAmountMsg() {}
        
        /// <summary>
        /// Null means field 1 is absent.
        /// </summary>
        private int? _amount;
        
        /// <summary>
        /// Varint int: a negative amount takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int amount
        {
            // Unset reads 0, which callers cannot tell from an explicit 0 without amountSpecified.
            get { return _amount ?? default; }
            set { _amount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool amountSpecified
        {
            get => _amount != null;
            set
            {
                // From unset, setting true stores 0; setting false clears.
                if (value == (_amount == null))
                    _amount = value ? this.amount : default(int?);
            }
        }
        private bool ShouldSerializeamount() => amountSpecified;
        private void Resetamount() => amountSpecified = false;

        /// <summary>
        /// float? keeps an unset probability apart from 0f.
        /// </summary>
        private float? _probability;
        /// <summary>
        /// Four fixed bytes on the wire; nothing here limits the value's range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float probability
        {
            // Unset reads 0f.
            get { return _probability ?? default; }
            set { _probability = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool probabilitySpecified
        {
            get => _probability != null;
            set
            {
                // default(float?) keeps the clearing branch null; from unset, setting true stores
                // 0f.
                if (value == (_probability == null))
                    _probability = value ? this.probability : default(float?);
            }
        }
        private bool ShouldSerializeprobability() => probabilitySpecified;
        private void Resetprobability() => probabilitySpecified = false;

        /// <summary>
        /// Keeps undeclared wire fields for this message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A nested message, an optional string and an optional int, each with its own absent state.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GratificationComboMessageMsg")]
    public class GratificationComboMessageMsg : global::ProtoBuf.IExtensible
    {
        public GratificationComboMessageMsg() {}
        
        private ColorMsg _color;
        /// <summary>
        /// Field 1 is a nested message; null is absent and nothing is written for it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ColorMsg color
        {
            // No fallback: returns null when unset, so check before use.
            get => _color;
            set => _color = value;
        }

        private string _message;
        /// <summary>
        /// Field 2 reads "" when unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get => _message ?? "";
            set => _message = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool messageSpecified
        {
            get => _message != null;
            set
            {
                // Setting true from unset stores an empty message text.
                if (value == (_message == null))
                    _message = value ? this.message : default;
            }
        }
        private bool ShouldSerializemessage() => messageSpecified;
        private void Resetmessage() => messageSpecified = false;

        private int? _multiplier;
        /// <summary>
        /// Varint int; unset reads 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"multiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int multiplier
        {
            get { return _multiplier ?? default; }
            set { _multiplier = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool multiplierSpecified
        {
            get => _multiplier != null;
            set
            {
                // default(int?) keeps clearing as null rather than 0; from unset, setting true
                // stores 0.
                if (value == (_multiplier == null))
                    _multiplier = value ? this.multiplier : default(int?);
            }
        }
        private bool ShouldSerializemultiplier() => multiplierSpecified;
        private void Resetmultiplier() => multiplierSpecified = false;

        /// <summary>
        /// Undeclared wire fields for this message are kept here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An optional string, an optional float and another optional string, each present or absent on
    /// its own.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FisheryBossDataMsg")]
    public class FisheryBossDataMsg : global::ProtoBuf.IExtensible
    {
        public FisheryBossDataMsg() {}
        
        private string _bossId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bossId
        {
            // Field 1 reads "" when unset.
            get => _bossId ?? "";
            set => _bossId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bossIdSpecified
        {
            get => _bossId != null;
            set
            {
                // From unset, setting true stores ""; setting false clears.
                if (value == (_bossId == null))
                    _bossId = value ? this.bossId : default;
            }
        }
        private bool ShouldSerializebossId() => bossIdSpecified;
        private void ResetbossId() => bossIdSpecified = false;

        private float? _hookProbability;
        /// <summary>
        /// Four fixed bytes on the wire; nothing here checks the range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hookProbability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float hookProbability
        {
            // Unset reads 0f, the same as an explicit 0f; hookProbabilitySpecified separates them.
            get { return _hookProbability ?? default; }
            set { _hookProbability = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hookProbabilitySpecified
        {
            get => _hookProbability != null;
            set
            {
                // From unset, setting true stores 0f; default(float?) makes setting false store
                // null.
                if (value == (_hookProbability == null))
                    _hookProbability = value ? this.hookProbability : default(float?);
            }
        }
        private bool ShouldSerializehookProbability() => hookProbabilitySpecified;
        private void ResethookProbability() => hookProbabilitySpecified = false;

        private string _rewardId;
        /// <summary>
        /// Field 3 reads "" when unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rewardId
        {
            get => _rewardId ?? "";
            set => _rewardId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rewardIdSpecified
        {
            get => _rewardId != null;
            set
            {
                // Same presence toggle as bossId.
                if (value == (_rewardId == null))
                    _rewardId = value ? this.rewardId : default;
            }
        }
        private bool ShouldSerializerewardId() => rewardIdSpecified;
        private void ResetrewardId() => rewardIdSpecified = false;

        /// <summary>
        /// Stores wire fields not declared in this contract.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
