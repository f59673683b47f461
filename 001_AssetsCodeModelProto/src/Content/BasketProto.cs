/*
 * Message describing one basket configuration. It holds string ids for a bag, a booster, rewards
 * and the basket itself; integer bucket size and fish amount; two boolean switches; a player level
 * range; and two repeated string lists, one of fish and one of forced boosters. Scalar values sit
 * in nullable fields behind getters that return "", 0 or false when unset, and Specified flags
 * show whether each was set. The level range is a plain reference, and both lists are readonly and
 * filled in place on read. Field numbers run from 1 to 11, and the wire format is keyed on these
 * numbers.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"BasketProto")]
  public class BasketProto : IExtensible
  {
    private string _bagId;
    [ProtoMember(1, Name=@"bagId")]
    public string bagId { get { return _bagId ?? ""; } set { _bagId = value; } }
    [XmlIgnore]
    public bool bagIdSpecified { get { return _bagId != null; } set { if (value == (_bagId == null)) _bagId = value ? this.bagId : (string)null; } }

    private string _boosterId;
    [ProtoMember(2, Name=@"boosterId")]
    public string boosterId { get { return _boosterId ?? ""; } set { _boosterId = value; } }
    [XmlIgnore]
    public bool boosterIdSpecified { get { return _boosterId != null; } set { if (value == (_boosterId == null)) _boosterId = value ? this.boosterId : (string)null; } }

    /// <summary>
    /// Nullable bool: an unset value and false both read as false.
    /// bucketsCountBasedOnRegistrationSpecified is the only way to see that the sender actually
    /// supplied the flag.
    /// </summary>
    private bool? _bucketsCountBasedOnRegistration;
    [ProtoMember(3, Name=@"bucketsCountBasedOnRegistration")]
    public bool bucketsCountBasedOnRegistration { get { return _bucketsCountBasedOnRegistration ?? default(bool); } set { _bucketsCountBasedOnRegistration = value; } }
    [XmlIgnore]
    public bool bucketsCountBasedOnRegistrationSpecified { get { return _bucketsCountBasedOnRegistration != null; } set { if (value == (_bucketsCountBasedOnRegistration == null)) _bucketsCountBasedOnRegistration = value ? this.bucketsCountBasedOnRegistration : (bool?)null; } }

    /// <summary>
    /// An unset size reads 0, the same as an explicit 0. Check bucketsSizeSpecified to tell the two
    /// apart.
    /// </summary>
    private int? _bucketsSize;
    [ProtoMember(4, Name=@"bucketsSize", DataFormat = DataFormat.TwosComplement)]
    public int bucketsSize { get { return _bucketsSize ?? default(int); } set { _bucketsSize = value; } }
    [XmlIgnore]
    public bool bucketsSizeSpecified { get { return _bucketsSize != null; } set { if (value == (_bucketsSize == null)) _bucketsSize = value ? this.bucketsSize : (int?)null; } }

    private int? _fishAmount;
    [ProtoMember(5, Name=@"fishAmount", DataFormat = DataFormat.TwosComplement)]
    public int fishAmount { get { return _fishAmount ?? default(int); } set { _fishAmount = value; } }
    [XmlIgnore]
    public bool fishAmountSpecified { get { return _fishAmount != null; } set { if (value == (_fishAmount == null)) _fishAmount = value ? this.fishAmount : (int?)null; } }

    /// <summary>
    /// Repeated strings: each entry on the wire appends one string, duplicates are kept as they
    /// arrive, and an empty list writes no field 6.
    /// </summary>
    private readonly List<string> _fishList = new List<string>();
    [ProtoMember(6, Name=@"fishList")]
    public List<string> fishList { get { return _fishList; } }

    private string _id;
    [ProtoMember(7, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// No Specified flag: the range is null until assigned and is left out on write while null.
    /// </summary>
    private PlayerLevelRangeProto _levels;
    [ProtoMember(8, Name=@"levels")]
    public PlayerLevelRangeProto levels { get { return _levels; } set { _levels = value; } }

    private string _rewardsId;
    [ProtoMember(9, Name=@"rewardsId")]
    public string rewardsId { get { return _rewardsId ?? ""; } set { _rewardsId = value; } }
    [XmlIgnore]
    public bool rewardsIdSpecified { get { return _rewardsId != null; } set { if (value == (_rewardsId == null)) _rewardsId = value ? this.rewardsId : (string)null; } }

    /// <summary>
    /// Same nullable-bool pattern as field 3. Setting areBoostersActiveSpecified = true on an unset
    /// value stores false, and the value is then written.
    /// </summary>
    private bool? _areBoostersActive;
    [ProtoMember(10, Name=@"areBoostersActive")]
    public bool areBoostersActive { get { return _areBoostersActive ?? default(bool); } set { _areBoostersActive = value; } }
    [XmlIgnore]
    public bool areBoostersActiveSpecified { get { return _areBoostersActive != null; } set { if (value == (_areBoostersActive == null)) _areBoostersActive = value ? this.areBoostersActive : (bool?)null; } }

    /// <summary>
    /// Readonly and never null, like fishList. Field 11 is written once for each entry.
    /// </summary>
    private readonly List<string> _forcedBoosters = new List<string>();
    [ProtoMember(11, Name=@"forcedBoosters")]
    public List<string> forcedBoosters { get { return _forcedBoosters; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
