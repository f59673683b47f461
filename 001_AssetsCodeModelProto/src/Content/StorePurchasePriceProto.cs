/*
 * Pairs a store price id with a store enum value. Both keep presence in nullable fields, and the
 * store falls back to the enum member with value 0 when absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"StorePurchasePriceProto")]
  public class StorePurchasePriceProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private StoreEnumProto? _store;
    /// <summary>
    /// Encoded as a varint. An absent store reads as the zero enum member, so storeSpecified is
    /// needed to tell absence from an explicit zero.
    /// </summary>
    [ProtoMember(2, Name=@"store", DataFormat = DataFormat.TwosComplement)]
    public StoreEnumProto store { get { return _store ?? default(StoreEnumProto); } set { _store = value; } }
    [XmlIgnore]
    public bool storeSpecified { get { return _store != null; } set { if (value == (_store == null)) _store = value ? this.store : (StoreEnumProto?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
