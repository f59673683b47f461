/*
 * Describes a starting player as an id, an equipped lure string and three lists: boosters, lures
 * and wallet resources. Each list is created with the object and exposed getter-only, so it is
 * never null and is empty when nothing is received.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"StartingPlayerProto")]
  public class StartingPlayerProto : IExtensible
  {
    private readonly List<StartingBoosterProto> _boosters = new List<StartingBoosterProto>();
    /// <summary>
    /// Parsed boosters are added into this existing list, so deserializing into a reused instance
    /// appends rather than replaces.
    /// </summary>
    [ProtoMember(1, Name=@"boosters")]
    public List<StartingBoosterProto> boosters { get { return _boosters; } }

    private string _equipedLure;
    /// <summary>
    /// Absent reads as an empty string. Nothing here checks that this id matches an entry in the
    /// lures list.
    /// </summary>
    [ProtoMember(2, Name=@"equipedLure")]
    public string equipedLure { get { return _equipedLure ?? ""; } set { _equipedLure = value; } }
    [XmlIgnore]
    public bool equipedLureSpecified { get { return _equipedLure != null; } set { if (value == (_equipedLure == null)) _equipedLure = value ? this.equipedLure : (string)null; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private readonly List<StartingLureProto> _lures = new List<StartingLureProto>();
    [ProtoMember(4, Name=@"lures")]
    public List<StartingLureProto> lures { get { return _lures; } }

    private readonly List<StartingResourceProto> _wallet = new List<StartingResourceProto>();
    /// <summary>
    /// The wallet's entries are StartingResourceProto messages; an empty wallet and an absent one
    /// look the same.
    /// </summary>
    [ProtoMember(5, Name=@"wallet")]
    public List<StartingResourceProto> wallet { get { return _wallet; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
