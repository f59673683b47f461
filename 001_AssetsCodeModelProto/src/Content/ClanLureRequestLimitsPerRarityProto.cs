/*
 * Holds the lure request limits for one rarity: the RarityEnumProto value acts as the id,
 * alongside a one-time limit and a request amount, both ints. Each member tracks its presence
 * through a nullable field and a *Specified flag.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanLureRequestLimitsPerRarityProto")]
  public class ClanLureRequestLimitsPerRarityProto : IExtensible
  {
    /// <summary>
    /// When id is unset it reads as the enum's zero value. An unset id and an explicit zero-valued
    /// rarity therefore look the same unless idSpecified is checked.
    /// </summary>
    private RarityEnumProto? _id;
    [ProtoMember(1, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public RarityEnumProto id { get { return _id ?? default(RarityEnumProto); } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (RarityEnumProto?)null; } }

    /// <summary>
    /// No relation between oneTimeLimit and requestAmount is enforced here; each is an independent
    /// optional int.
    /// </summary>
    private int? _oneTimeLimit;
    [ProtoMember(2, Name=@"oneTimeLimit", DataFormat = DataFormat.TwosComplement)]
    public int oneTimeLimit { get { return _oneTimeLimit ?? default(int); } set { _oneTimeLimit = value; } }
    [XmlIgnore]
    public bool oneTimeLimitSpecified { get { return _oneTimeLimit != null; } set { if (value == (_oneTimeLimit == null)) _oneTimeLimit = value ? this.oneTimeLimit : (int?)null; } }

    private int? _requestAmount;
    [ProtoMember(3, Name=@"requestAmount", DataFormat = DataFormat.TwosComplement)]
    public int requestAmount { get { return _requestAmount ?? default(int); } set { _requestAmount = value; } }
    [XmlIgnore]
    public bool requestAmountSpecified { get { return _requestAmount != null; } set { if (value == (_requestAmount == null)) _requestAmount = value ? this.requestAmount : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
