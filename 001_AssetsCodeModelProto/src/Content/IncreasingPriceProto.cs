/*
 * Pairs a string id with an ordered list of price models as a protobuf-net message. The id reads
 * as "" until set, and idSpecified reports whether it was.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"IncreasingPriceProto")]
  public class IncreasingPriceProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Never null and has no setter, so replacing the prices means clearing this list and adding to
    /// it. Entries keep the order in which they were read or added.
    /// </summary>
    private readonly List<PriceModelProto> _prices = new List<PriceModelProto>();
    [ProtoMember(2, Name=@"prices")]
    public List<PriceModelProto> prices { get { return _prices; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
