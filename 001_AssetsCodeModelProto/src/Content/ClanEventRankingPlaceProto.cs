/*
 * Pairs an integer place id with a points value. Both are nullable ints behind getters that return
 * 0 when unset, so the *Specified flags are the only way to tell a real zero from a missing field.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanEventRankingPlaceProto")]
  public class ClanEventRankingPlaceProto : IExtensible
  {
    private int? _id;
    [ProtoMember(1, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id { get { return _id ?? default(int); } set { _id = value; } }
    /// <summary>
    /// For example, setting idSpecified to true on a fresh object stores 0 in _id, which makes the
    /// field present with the value 0.
    /// </summary>
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (int?)null; } }

    private int? _points;
    [ProtoMember(2, Name=@"points", DataFormat = DataFormat.TwosComplement)]
    public int points { get { return _points ?? default(int); } set { _points = value; } }
    [XmlIgnore]
    public bool pointsSpecified { get { return _points != null; } set { if (value == (_points == null)) _points = value ? this.points : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
