/*
 * Protobuf-net contract holding a list of baskets, an id string and an int topSize. The list is
 * never null, and the scalars use nullable fields with Specified flags.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ChampionshipProto")]
  public class ChampionshipProto : IExtensible
  {
    /// <summary>
    /// Read-only list filled by appending on decode. Merging into a used instance adds to the
    /// baskets already present.
    /// </summary>
    private readonly List<BasketProto> _baskets = new List<BasketProto>();
    [ProtoMember(1, Name=@"baskets")]
    public List<BasketProto> baskets { get { return _baskets; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// An unset topSize reads as 0 with topSizeSpecified false. Only the flag separates that from
    /// an explicit 0.
    /// </summary>
    private int? _topSize;
    [ProtoMember(3, Name=@"topSize", DataFormat = DataFormat.TwosComplement)]
    public int topSize { get { return _topSize ?? default(int); } set { _topSize = value; } }
    [XmlIgnore]
    public bool topSizeSpecified { get { return _topSize != null; } set { if (value == (_topSize == null)) _topSize = value ? this.topSize : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
