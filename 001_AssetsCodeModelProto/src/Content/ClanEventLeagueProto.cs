/*
 * Groups a league's clan rewards and its event intervals under a string id. Both collections are
 * readonly lists created with the object, never null, and filled in place when protobuf-net reads
 * fields 1 and 3.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanEventLeagueProto")]
  public class ClanEventLeagueProto : IExtensible
  {
    private readonly List<ClanRewardProto> _clanRewards = new List<ClanRewardProto>();
    [ProtoMember(1, Name=@"clanRewards")]
    public List<ClanRewardProto> clanRewards { get { return _clanRewards; } }

    /// <summary>
    /// Only the id has a Specified flag; the lists signal absence by being empty.
    /// </summary>
    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private readonly List<ClanEventIntervalProto> _intervals = new List<ClanEventIntervalProto>();
    [ProtoMember(3, Name=@"intervals")]
    public List<ClanEventIntervalProto> intervals { get { return _intervals; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
