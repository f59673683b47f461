/*
 * Holds one price as an id, an integer amount and a resource type. Each field keeps presence in a
 * nullable backing field, and its getter returns an empty string, 0 or the enum's zero member when
 * absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"SinglePriceModelProto")]
  public class SinglePriceModelProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private int? _price;
    /// <summary>
    /// A varint on the wire, so a negative price takes ten bytes. An absent price reads as 0, which
    /// matches an explicit 0 unless priceSpecified is checked.
    /// </summary>
    [ProtoMember(2, Name=@"price", DataFormat = DataFormat.TwosComplement)]
    public int price { get { return _price ?? default(int); } set { _price = value; } }
    [XmlIgnore]
    public bool priceSpecified { get { return _price != null; } set { if (value == (_price == null)) _price = value ? this.price : (int?)null; } }

    private ResourceTypeEnumProto? _resource;
    /// <summary>
    /// Absent reads as the ResourceTypeEnumProto member with value 0; resourceSpecified tells that
    /// apart from an explicit zero member.
    /// </summary>
    [ProtoMember(3, Name=@"resource", DataFormat = DataFormat.TwosComplement)]
    public ResourceTypeEnumProto resource { get { return _resource ?? default(ResourceTypeEnumProto); } set { _resource = value; } }
    [XmlIgnore]
    public bool resourceSpecified { get { return _resource != null; } set { if (value == (_resource == null)) _resource = value ? this.resource : (ResourceTypeEnumProto?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
