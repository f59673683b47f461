/*
 * Maps a rarity enum to an integer rate as a protobuf-net message. Both read as zero when unset
 * and carry Specified flags.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LureRarityExchangeRatesProto")]
  public class LureRarityExchangeRatesProto : IExtensible
  {
    /// <summary>
    /// The key is an enum written as its integer varint. An unset id reads as the enum's zero
    /// value, so idSpecified is the only way to tell it from an explicit zero.
    /// </summary>
    private RarityEnumProto? _id;
    [ProtoMember(1, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public RarityEnumProto id { get { return _id ?? default(RarityEnumProto); } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (RarityEnumProto?)null; } }

    private int? _rate;
    [ProtoMember(2, Name=@"rate", DataFormat = DataFormat.TwosComplement)]
    public int rate { get { return _rate ?? default(int); } set { _rate = value; } }
    [XmlIgnore]
    public bool rateSpecified { get { return _rate != null; } set { if (value == (_rate == null)) _rate = value ? this.rate : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
