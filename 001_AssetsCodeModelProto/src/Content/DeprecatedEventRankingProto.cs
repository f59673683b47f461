/*
 * Configures an event ranking with reward lists for players and clans, an id, three display
 * switches and a top size, as protobuf fields 1 to 7. The booleans are nullable so that an absent
 * switch can be told apart from false, yet each reads as false when unset. Both reward lists hold
 * EventRankingRewardProto messages and start empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DeprecatedEventRankingProto")]
  public class DeprecatedEventRankingProto : IExtensible
  {
    /// <summary>
    /// Clan rewards and player rewards share one message type and are told apart only by field
    /// number: 1 here and 3 for rewards.
    /// </summary>
    private readonly List<EventRankingRewardProto> _clanRewards = new List<EventRankingRewardProto>();
    [ProtoMember(1, Name=@"clanRewards")]
    public List<EventRankingRewardProto> clanRewards { get { return _clanRewards; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private readonly List<EventRankingRewardProto> _rewards = new List<EventRankingRewardProto>();
    [ProtoMember(3, Name=@"rewards")]
    public List<EventRankingRewardProto> rewards { get { return _rewards; } }

    private bool? _showClanRanking;
    /// <summary>
    /// No DataFormat is given, so when set the bool is written as a varint 0 or 1.
    /// </summary>
    [ProtoMember(4, Name=@"showClanRanking")]
    public bool showClanRanking { get { return _showClanRanking ?? default(bool); } set { _showClanRanking = value; } }
    [XmlIgnore]
    public bool showClanRankingSpecified { get { return _showClanRanking != null; } set { if (value == (_showClanRanking == null)) _showClanRanking = value ? this.showClanRanking : (bool?)null; } }

    private bool? _showRanking;
    [ProtoMember(5, Name=@"showRanking")]
    public bool showRanking { get { return _showRanking ?? default(bool); } set { _showRanking = value; } }
    [XmlIgnore]
    public bool showRankingSpecified { get { return _showRanking != null; } set { if (value == (_showRanking == null)) _showRanking = value ? this.showRanking : (bool?)null; } }

    private bool? _showRankingInClan;
    [ProtoMember(6, Name=@"showRankingInClan")]
    public bool showRankingInClan { get { return _showRankingInClan ?? default(bool); } set { _showRankingInClan = value; } }
    [XmlIgnore]
    public bool showRankingInClanSpecified { get { return _showRankingInClan != null; } set { if (value == (_showRankingInClan == null)) _showRankingInClan = value ? this.showRankingInClan : (bool?)null; } }

    private int? _topSize;
    /// <summary>
    /// The getter returns 0 both when the field is unset and when it was sent as 0;
    /// topSizeSpecified separates the two cases.
    /// </summary>
    [ProtoMember(7, Name=@"topSize", DataFormat = DataFormat.TwosComplement)]
    public int topSize { get { return _topSize ?? default(int); } set { _topSize = value; } }
    [XmlIgnore]
    public bool topSizeSpecified { get { return _topSize != null; } set { if (value == (_topSize == null)) _topSize = value ? this.topSize : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
