/*
 * Describes a whole clan event for protobuf-net. It carries an id, a title id and a description, a
 * difficulty, a display priority and a start date. It also holds durations for how long the event
 * is active and how long it is shown before and after, icon and thumbnail asset entries, and the
 * leagues it contains. Nested message members have no Specified flag and read as null when absent,
 * while int and string members fall back to 0 or "". Each ClanEventLeagueProto in the leagues list
 * in turn holds intervals, and those hold goals.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanEventProto")]
  public class ClanEventProto : IExtensible
  {
    /// <summary>
    /// activeDuration, showDurationAfter and showDurationBefore share the TimestampProto type. No
    /// arithmetic between them, or with startDate, happens in this class.
    /// </summary>
    private TimestampProto _activeDuration;
    [ProtoMember(1, Name=@"activeDuration")]
    public TimestampProto activeDuration { get { return _activeDuration; } set { _activeDuration = value; } }

    private AssetBundleEntryProto _icon;
    [ProtoMember(2, Name=@"icon")]
    public AssetBundleEntryProto icon { get { return _icon; } set { _icon = value; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Leagues are appended in wire order, and a merge adds to the existing entries rather than
    /// replacing them.
    /// </summary>
    private readonly List<ClanEventLeagueProto> _leagues = new List<ClanEventLeagueProto>();
    [ProtoMember(4, Name=@"leagues")]
    public List<ClanEventLeagueProto> leagues { get { return _leagues; } }

    private int? _levelDifficulty;
    [ProtoMember(5, Name=@"levelDifficulty", DataFormat = DataFormat.TwosComplement)]
    public int levelDifficulty { get { return _levelDifficulty ?? default(int); } set { _levelDifficulty = value; } }
    [XmlIgnore]
    public bool levelDifficultySpecified { get { return _levelDifficulty != null; } set { if (value == (_levelDifficulty == null)) _levelDifficulty = value ? this.levelDifficulty : (int?)null; } }

    private TimestampProto _showDurationAfter;
    [ProtoMember(6, Name=@"showDurationAfter")]
    public TimestampProto showDurationAfter { get { return _showDurationAfter; } set { _showDurationAfter = value; } }

    private TimestampProto _showDurationBefore;
    [ProtoMember(7, Name=@"showDurationBefore")]
    public TimestampProto showDurationBefore { get { return _showDurationBefore; } set { _showDurationBefore = value; } }

    /// <summary>
    /// showPriority reads 0 both when it is unset and when it is set to 0; showPrioritySpecified
    /// tells the two apart. Negative priorities take ten bytes as varints.
    /// </summary>
    private int? _showPriority;
    [ProtoMember(8, Name=@"showPriority", DataFormat = DataFormat.TwosComplement)]
    public int showPriority { get { return _showPriority ?? default(int); } set { _showPriority = value; } }
    [XmlIgnore]
    public bool showPrioritySpecified { get { return _showPriority != null; } set { if (value == (_showPriority == null)) _showPriority = value ? this.showPriority : (int?)null; } }

    private DateProto _startDate;
    [ProtoMember(9, Name=@"startDate")]
    public DateProto startDate { get { return _startDate; } set { _startDate = value; } }

    private AssetBundleEntryProto _thumbnail;
    [ProtoMember(10, Name=@"thumbnail")]
    public AssetBundleEntryProto thumbnail { get { return _thumbnail; } set { _thumbnail = value; } }

    /// <summary>
    /// titleId and description are independent strings. An empty string set through the setter
    /// still counts as specified, while null does not.
    /// </summary>
    private string _titleId;
    [ProtoMember(11, Name=@"titleId")]
    public string titleId { get { return _titleId ?? ""; } set { _titleId = value; } }
    [XmlIgnore]
    public bool titleIdSpecified { get { return _titleId != null; } set { if (value == (_titleId == null)) _titleId = value ? this.titleId : (string)null; } }

    private string _description;
    [ProtoMember(12, Name=@"description")]
    public string description { get { return _description ?? ""; } set { _description = value; } }
    [XmlIgnore]
    public bool descriptionSpecified { get { return _description != null; } set { if (value == (_description == null)) _description = value ? this.description : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
