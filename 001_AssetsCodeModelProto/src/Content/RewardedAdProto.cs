/*
 * Describes a protobuf rewarded-ad definition: an id, a large icon, an integer limit, a type enum
 * and a list of string dictionary items as parameters. Scalars are optional, with presence tracked
 * by Specified properties, and the parameter list is always present.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"RewardedAdProto")]
  public class RewardedAdProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private AssetBundleEntryProto _largeIcon;
    [ProtoMember(2, Name=@"largeIcon")]
    public AssetBundleEntryProto largeIcon { get { return _largeIcon; } set { _largeIcon = value; } }

    private int? _limit;
    /// <summary>
    /// An unset limit reads as 0, so check limitSpecified before treating 0 as a real limit. With
    /// TwosComplement varint encoding, a negative limit takes ten bytes on the wire.
    /// </summary>
    [ProtoMember(3, Name=@"limit", DataFormat = DataFormat.TwosComplement)]
    public int limit { get { return _limit ?? default(int); } set { _limit = value; } }
    [XmlIgnore]
    public bool limitSpecified { get { return _limit != null; } set { if (value == (_limit == null)) _limit = value ? this.limit : (int?)null; } }

    /// <summary>
    /// Entries are held in a list in wire order, so any repeats are kept as they arrive.
    /// </summary>
    private readonly List<DictStringItemProto> _parameters = new List<DictStringItemProto>();
    [ProtoMember(4, Name=@"parameters")]
    public List<DictStringItemProto> parameters { get { return _parameters; } }

    private RewardedAdTypeEnumProto? _type;
    [ProtoMember(5, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public RewardedAdTypeEnumProto type { get { return _type ?? default(RewardedAdTypeEnumProto); } set { _type = value; } }
    [XmlIgnore]
    public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (RewardedAdTypeEnumProto?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
