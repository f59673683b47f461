/*
 * Describes a shuffle as a protobuf message with an amount, a freeIfEmpty flag, a list of
 * guaranteed perks, an id and a price, each optional.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ExtendedGearShuffleProto")]
  public class ExtendedGearShuffleProto : IExtensible
  {
    /// <summary>
    /// A varint-encoded int that reads as 0 when unset. amountSpecified tells that case apart from
    /// an explicit 0.
    /// </summary>
    private int? _amount;
    [ProtoMember(1, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    public int amount { get { return _amount ?? default(int); } set { _amount = value; } }
    [XmlIgnore]
    public bool amountSpecified { get { return _amount != null; } set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; } }

    /// <summary>
    /// Reads as false both when unset and when sent as false. Only freeIfEmptySpecified separates
    /// the two.
    /// </summary>
    private bool? _freeIfEmpty;
    [ProtoMember(2, Name=@"freeIfEmpty")]
    public bool freeIfEmpty { get { return _freeIfEmpty ?? default(bool); } set { _freeIfEmpty = value; } }
    [XmlIgnore]
    public bool freeIfEmptySpecified { get { return _freeIfEmpty != null; } set { if (value == (_freeIfEmpty == null)) _freeIfEmpty = value ? this.freeIfEmpty : (bool?)null; } }

    /// <summary>
    /// This list is never null and is created with the object. An empty list means no guaranteed
    /// perks were sent.
    /// </summary>
    private readonly List<GuaranteedPerkProto> _guaranteedPerks = new List<GuaranteedPerkProto>();
    [ProtoMember(3, Name=@"guaranteedPerks")]
    public List<GuaranteedPerkProto> guaranteedPerks { get { return _guaranteedPerks; } }

    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Null when absent, so code that reads price must handle a missing message.
    /// </summary>
    private PriceModelProto _price;
    [ProtoMember(5, Name=@"price")]
    public PriceModelProto price { get { return _price; } set { _price = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
