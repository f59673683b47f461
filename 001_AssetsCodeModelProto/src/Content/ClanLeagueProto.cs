/*
 * Describes a clan league: an id, a name, an icon asset entry, integer min and max bounds, and a
 * bucket string. Scalars use nullable backing fields with *Specified flags, so absent values
 * survive a round trip as absent. Unknown fields are kept by the extension object.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanLeagueProto")]
  public class ClanLeagueProto : IExtensible
  {
    private AssetBundleEntryProto _icon;
    [ProtoMember(1, Name=@"icon")]
    public AssetBundleEntryProto icon { get { return _icon; } set { _icon = value; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// max is field 3 and min is field 4. The two are independent, and this class does not check
    /// that min is at most max. An unset bound reads as 0, so check maxSpecified and minSpecified
    /// before treating 0 as a real limit.
    /// </summary>
    private int? _max;
    [ProtoMember(3, Name=@"max", DataFormat = DataFormat.TwosComplement)]
    public int max { get { return _max ?? default(int); } set { _max = value; } }
    [XmlIgnore]
    public bool maxSpecified { get { return _max != null; } set { if (value == (_max == null)) _max = value ? this.max : (int?)null; } }

    private int? _min;
    [ProtoMember(4, Name=@"min", DataFormat = DataFormat.TwosComplement)]
    public int min { get { return _min ?? default(int); } set { _min = value; } }
    [XmlIgnore]
    public bool minSpecified { get { return _min != null; } set { if (value == (_min == null)) _min = value ? this.min : (int?)null; } }

    private string _name;
    [ProtoMember(5, Name=@"name")]
    public string name { get { return _name ?? ""; } set { _name = value; } }
    [XmlIgnore]
    public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }

    private string _bucket;
    [ProtoMember(6, Name=@"bucket")]
    public string bucket { get { return _bucket ?? ""; } set { _bucket = value; } }
    [XmlIgnore]
    public bool bucketSpecified { get { return _bucket != null; } set { if (value == (_bucket == null)) _bucket = value ? this.bucket : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
