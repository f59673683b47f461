/*
 * Holds a float share of trophies and a min/max place range as a protobuf-net message. The float
 * reads as 0 when unset and has a Specified flag. The place range is a plain reference that is
 * null when absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"InfluenceOnClanRankingProto")]
  public class InfluenceOnClanRankingProto : IExtensible
  {
    private float? _partOfTrophies;
    /// <summary>
    /// FixedSize writes the float as a four-byte fixed32, so every value costs the same space no
    /// matter its size.
    /// </summary>
    [ProtoMember(1, Name=@"partOfTrophies", DataFormat = DataFormat.FixedSize)]
    public float partOfTrophies { get { return _partOfTrophies ?? default(float); } set { _partOfTrophies = value; } }
    [XmlIgnore]
    public bool partOfTrophiesSpecified { get { return _partOfTrophies != null; } set { if (value == (_partOfTrophies == null)) _partOfTrophies = value ? this.partOfTrophies : (float?)null; } }

    private MinMaxProto _place;
    [ProtoMember(2, Name=@"place")]
    public MinMaxProto place { get { return _place; } set { _place = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
