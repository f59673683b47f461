/*
 * Describes a league as a protobuf-net message. It holds plain strings (id, minimal fishery,
 * translation id, win reward) and four nested messages (lure request settings, matching
 * parameters, point range and two icons). Strings read as "" when unset and carry Specified flags.
 * Nested messages are null when absent and are written only when non-null.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LeagueProto")]
  public class LeagueProto : IExtensible
  {
    /// <summary>
    /// Tag 1 belongs to this nested message and tags 2 to 9 follow in field order; each tag number,
    /// not the property name, identifies the field on the wire.
    /// </summary>
    private ClanLureRequestsModelProto _clanLureRequests;
    [ProtoMember(1, Name=@"clanLureRequests")]
    public ClanLureRequestsModelProto clanLureRequests { get { return _clanLureRequests; } set { _clanLureRequests = value; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private AssetBundleEntryProto _largeIcon;
    [ProtoMember(3, Name=@"largeIcon")]
    public AssetBundleEntryProto largeIcon { get { return _largeIcon; } set { _largeIcon = value; } }

    private MatchingParamsProto _matchingParams;
    [ProtoMember(4, Name=@"matchingParams")]
    public MatchingParamsProto matchingParams { get { return _matchingParams; } set { _matchingParams = value; } }

    /// <summary>
    /// Stored as a string reference to other content rather than a nested message; it reads as ""
    /// when unset, and minimalFisherySpecified tells whether a value arrived.
    /// </summary>
    private string _minimalFishery;
    [ProtoMember(5, Name=@"minimalFishery")]
    public string minimalFishery { get { return _minimalFishery ?? ""; } set { _minimalFishery = value; } }
    [XmlIgnore]
    public bool minimalFisherySpecified { get { return _minimalFishery != null; } set { if (value == (_minimalFishery == null)) _minimalFishery = value ? this.minimalFishery : (string)null; } }

    private MinMaxProto _pointRange;
    [ProtoMember(6, Name=@"pointRange")]
    public MinMaxProto pointRange { get { return _pointRange; } set { _pointRange = value; } }

    private AssetBundleEntryProto _smallIcon;
    [ProtoMember(7, Name=@"smallIcon")]
    public AssetBundleEntryProto smallIcon { get { return _smallIcon; } set { _smallIcon = value; } }

    private string _translationId;
    [ProtoMember(8, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    /// <summary>
    /// Also a string reference, read as "" when absent. Callers resolving it should check
    /// winRewardSpecified or test for an empty string first.
    /// </summary>
    private string _winReward;
    [ProtoMember(9, Name=@"winReward")]
    public string winReward { get { return _winReward ?? ""; } set { _winReward = value; } }
    [XmlIgnore]
    public bool winRewardSpecified { get { return _winReward != null; } set { if (value == (_winReward == null)) _winReward = value ? this.winReward : (string)null; } }

    /// <summary>
    /// Keeps fields this class does not declare, so a league read from newer data and written back
    /// still carries them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
