/*
 * Protobuf-net message with a repeated string fishList, a repeated ranking entry list and an
 * optional rewards id string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TutorialChampionshipProto")]
  public class TutorialChampionshipProto : IExtensible
  {
    private readonly List<string> _fishList = new List<string>();
    [ProtoMember(1, Name=@"fishList")]
    public List<string> fishList { get { return _fishList; } }

    /// <summary>
    /// Ranking entries are TutorialChampionshipRankingEntryProto, which declares no members. Each
    /// entry's contents therefore live only in its extension object.
    /// </summary>
    private readonly List<TutorialChampionshipRankingEntryProto> _ranking = new List<TutorialChampionshipRankingEntryProto>();
    [ProtoMember(2, Name=@"ranking")]
    public List<TutorialChampionshipRankingEntryProto> ranking { get { return _ranking; } }

    /// <summary>
    /// Absent reads as "", and rewardsIdSpecified separates that from an explicit empty id.
    /// </summary>
    private string _rewardsId;
    [ProtoMember(3, Name=@"rewardsId")]
    public string rewardsId { get { return _rewardsId ?? ""; } set { _rewardsId = value; } }
    [XmlIgnore]
    public bool rewardsIdSpecified { get { return _rewardsId != null; } set { if (value == (_rewardsId == null)) _rewardsId = value ? this.rewardsId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
