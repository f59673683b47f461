/*
 * Pairs an item id with a price model for one fishery entry, serialized by protobuf-net with field
 * tags 1 and 2.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ShopItemForFisheryProto")]
  public class ShopItemForFisheryProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private PriceModelProto _priceModel;
    /// <summary>
    /// Null when absent, since nested messages carry no Specified flag.
    /// </summary>
    [ProtoMember(2, Name=@"priceModel")]
    public PriceModelProto priceModel { get { return _priceModel; } set { _priceModel = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
