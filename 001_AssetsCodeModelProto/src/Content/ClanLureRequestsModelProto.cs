/*
 * Collects the clan lure request rules: a daily limit, a cooldown between requests, and a list of
 * ClanLureRequestLimitsPerRarityProto entries, one per rarity. The ints are nullable with
 * *Specified flags. The list is created with the object and filled in place on deserialization.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanLureRequestsModelProto")]
  public class ClanLureRequestsModelProto : IExtensible
  {
    private int? _dailyLimit;
    [ProtoMember(1, Name=@"dailyLimit", DataFormat = DataFormat.TwosComplement)]
    public int dailyLimit { get { return _dailyLimit ?? default(int); } set { _dailyLimit = value; } }
    [XmlIgnore]
    public bool dailyLimitSpecified { get { return _dailyLimit != null; } set { if (value == (_dailyLimit == null)) _dailyLimit = value ? this.dailyLimit : (int?)null; } }

    /// <summary>
    /// Entries that share a rarity id are kept as separate items, in wire order.
    /// </summary>
    private readonly List<ClanLureRequestLimitsPerRarityProto> _limitsPerRarity = new List<ClanLureRequestLimitsPerRarityProto>();
    [ProtoMember(2, Name=@"limitsPerRarity")]
    public List<ClanLureRequestLimitsPerRarityProto> limitsPerRarity { get { return _limitsPerRarity; } }

    /// <summary>
    /// The value is a plain int: this class does no conversion to a time span, and it returns 0
    /// when the field was never set.
    /// </summary>
    private int? _requestCooldownInSeconds;
    [ProtoMember(3, Name=@"requestCooldownInSeconds", DataFormat = DataFormat.TwosComplement)]
    public int requestCooldownInSeconds { get { return _requestCooldownInSeconds ?? default(int); } set { _requestCooldownInSeconds = value; } }
    [XmlIgnore]
    public bool requestCooldownInSecondsSpecified { get { return _requestCooldownInSeconds != null; } set { if (value == (_requestCooldownInSeconds == null)) _requestCooldownInSeconds = value ? this.requestCooldownInSeconds : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
