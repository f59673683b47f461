/*
 * Holds a star value for an id, a level and a rank string. Level is a varint int, rank is plain
 * text and stars is a four-byte float. Absent values read as 0 or an empty string, and each
 * Specified flag reports presence.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"StarsPerRarityPerLevelProto")]
  public class StarsPerRarityPerLevelProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private int? _level;
    /// <summary>
    /// An absent level reads as 0, the same as an explicit level 0, unless levelSpecified is
    /// checked.
    /// </summary>
    [ProtoMember(2, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level { get { return _level ?? default(int); } set { _level = value; } }
    [XmlIgnore]
    public bool levelSpecified { get { return _level != null; } set { if (value == (_level == null)) _level = value ? this.level : (int?)null; } }

    private string _rank;
    /// <summary>
    /// Rank is kept as a string with no validation here; an absent rank reads as an empty string.
    /// </summary>
    [ProtoMember(3, Name=@"rank")]
    public string rank { get { return _rank ?? ""; } set { _rank = value; } }
    [XmlIgnore]
    public bool rankSpecified { get { return _rank != null; } set { if (value == (_rank == null)) _rank = value ? this.rank : (string)null; } }

    private float? _stars;
    /// <summary>
    /// FixedSize writes stars as four bytes; an absent value reads as 0f.
    /// </summary>
    [ProtoMember(4, Name=@"stars", DataFormat = DataFormat.FixedSize)]
    public float stars { get { return _stars ?? default(float); } set { _stars = value; } }
    [XmlIgnore]
    public bool starsSpecified { get { return _stars != null; } set { if (value == (_stars == null)) _stars = value ? this.stars : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
