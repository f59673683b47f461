/*
 * Describes a lure as a protobuf-net message. It holds flags (active, consumable, time-limited),
 * string references (event, fish, rank, translation, dummy), a start date, a sell price, and lists
 * of upgrades, locks and blocked buffs. Scalars sit in nullable fields that read as false or ""
 * when unset and have Specified flags. Nested messages are null when absent. The three lists are
 * created once, have no setter, and are filled in place.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LureProto")]
  public class LureProto : IExtensible
  {
    private bool? _active;
    [ProtoMember(1, Name=@"active")]
    public bool active { get { return _active ?? default(bool); } set { _active = value; } }
    [XmlIgnore]
    public bool activeSpecified { get { return _active != null; } set { if (value == (_active == null)) _active = value ? this.active : (bool?)null; } }

    /// <summary>
    /// A string reference that reads as "" when unset. Check activeUntilInEventSpecified, rather
    /// than testing the string, to learn whether a value was sent.
    /// </summary>
    private string _activeUntilInEvent;
    [ProtoMember(2, Name=@"activeUntilInEvent")]
    public string activeUntilInEvent { get { return _activeUntilInEvent ?? ""; } set { _activeUntilInEvent = value; } }
    [XmlIgnore]
    public bool activeUntilInEventSpecified { get { return _activeUntilInEvent != null; } set { if (value == (_activeUntilInEvent == null)) _activeUntilInEvent = value ? this.activeUntilInEvent : (string)null; } }

    /// <summary>
    /// A nested date message with no Specified flag; null means no date was sent, and it is then
    /// not written.
    /// </summary>
    private DateProto _availableFrom;
    [ProtoMember(3, Name=@"availableFrom")]
    public DateProto availableFrom { get { return _availableFrom; } set { _availableFrom = value; } }

    /// <summary>
    /// Serialized like any other string under tag 4; it reads as "" when unset.
    /// </summary>
    private string _dummy;
    [ProtoMember(4, Name=@"dummy")]
    public string dummy { get { return _dummy ?? ""; } set { _dummy = value; } }
    [XmlIgnore]
    public bool dummySpecified { get { return _dummy != null; } set { if (value == (_dummy == null)) _dummy = value ? this.dummy : (string)null; } }

    private string _fishId;
    [ProtoMember(5, Name=@"fishId")]
    public string fishId { get { return _fishId ?? ""; } set { _fishId = value; } }
    [XmlIgnore]
    public bool fishIdSpecified { get { return _fishId != null; } set { if (value == (_fishId == null)) _fishId = value ? this.fishId : (string)null; } }

    private string _id;
    [ProtoMember(6, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Like the other flags here, an unset value reads as false, matching an explicit false;
    /// isConsumableSpecified separates the two.
    /// </summary>
    private bool? _isConsumable;
    [ProtoMember(7, Name=@"isConsumable")]
    public bool isConsumable { get { return _isConsumable ?? default(bool); } set { _isConsumable = value; } }
    [XmlIgnore]
    public bool isConsumableSpecified { get { return _isConsumable != null; } set { if (value == (_isConsumable == null)) _isConsumable = value ? this.isConsumable : (bool?)null; } }

    private bool? _isTimeLimited;
    [ProtoMember(8, Name=@"isTimeLimited")]
    public bool isTimeLimited { get { return _isTimeLimited ?? default(bool); } set { _isTimeLimited = value; } }
    [XmlIgnore]
    public bool isTimeLimitedSpecified { get { return _isTimeLimited != null; } set { if (value == (_isTimeLimited == null)) _isTimeLimited = value ? this.isTimeLimited : (bool?)null; } }

    /// <summary>
    /// Ids are kept as plain strings in wire order, and duplicate ids stay as separate entries.
    /// </summary>
    private readonly List<string> _listOfUpgrades = new List<string>();
    [ProtoMember(9, Name=@"listOfUpgrades")]
    public List<string> listOfUpgrades { get { return _listOfUpgrades; } }

    /// <summary>
    /// Each element is a full lock message. Deserializing appends to this list rather than
    /// replacing it.
    /// </summary>
    private readonly List<LockProto> _locks = new List<LockProto>();
    [ProtoMember(10, Name=@"locks")]
    public List<LockProto> locks { get { return _locks; } }

    private string _rank;
    [ProtoMember(11, Name=@"rank")]
    public string rank { get { return _rank ?? ""; } set { _rank = value; } }
    [XmlIgnore]
    public bool rankSpecified { get { return _rank != null; } set { if (value == (_rank == null)) _rank = value ? this.rank : (string)null; } }

    /// <summary>
    /// A nested price message written only when non-null; callers must handle null when a lure
    /// carries no sell price.
    /// </summary>
    private SinglePriceModelProto _sellPrice;
    [ProtoMember(12, Name=@"sellPrice")]
    public SinglePriceModelProto sellPrice { get { return _sellPrice; } set { _sellPrice = value; } }

    private string _translationId;
    [ProtoMember(13, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    /// <summary>
    /// Tag 14 follows the other fields. Like the other lists, it is never null and writes nothing
    /// when empty.
    /// </summary>
    private readonly List<string> _blockedBuffs = new List<string>();
    [ProtoMember(14, Name=@"blockedBuffs")]
    public List<string> blockedBuffs { get { return _blockedBuffs; } }

    /// <summary>
    /// Keeps fields this class does not declare, so they pass through a read and write unchanged.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
