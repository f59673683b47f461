/*
 * Pairs an int amount with a PerkRarityEnumProto rarity as optional fields 1 and 2, both encoded
 * as varints.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"GuaranteedPerkProto")]
  public class GuaranteedPerkProto : IExtensible
  {
    private int? _amount;
    /// <summary>
    /// amount reads 0 when unset; a freshly built instance reports amount 0 and amountSpecified
    /// false.
    /// </summary>
    [ProtoMember(1, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    public int amount { get { return _amount ?? default(int); } set { _amount = value; } }
    [XmlIgnore]
    public bool amountSpecified { get { return _amount != null; } set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; } }

    private PerkRarityEnumProto? _perkRarity;
    /// <summary>
    /// An unset rarity reads as the enum's zero value, so perkRaritySpecified is needed to tell it
    /// from a rarity sent with value 0.
    /// </summary>
    [ProtoMember(2, Name=@"perkRarity", DataFormat = DataFormat.TwosComplement)]
    public PerkRarityEnumProto perkRarity { get { return _perkRarity ?? default(PerkRarityEnumProto); } set { _perkRarity = value; } }
    [XmlIgnore]
    public bool perkRaritySpecified { get { return _perkRarity != null; } set { if (value == (_perkRarity == null)) _perkRarity = value ? this.perkRarity : (PerkRarityEnumProto?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
