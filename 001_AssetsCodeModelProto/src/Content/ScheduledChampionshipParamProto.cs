/*
 * Describes protobuf scheduling parameters for a championship: the championship id, a params id, a
 * draft TTL, a min-max timer and a list of forced championships in the schedule. Scalars track
 * presence through Specified properties, timer is null when absent, and forced always exists.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ScheduledChampionshipParamProto")]
  public class ScheduledChampionshipParamProto : IExtensible
  {
    private string _championshipId;
    [ProtoMember(1, Name=@"championshipId")]
    public string championshipId { get { return _championshipId ?? ""; } set { _championshipId = value; } }
    [XmlIgnore]
    public bool championshipIdSpecified { get { return _championshipId != null; } set { if (value == (_championshipId == null)) _championshipId = value ? this.championshipId : (string)null; } }

    private int? _draftTTL;
    /// <summary>
    /// An unset draftTTL reads as 0, which draftTTLSpecified separates from an explicit 0. As a
    /// varint, a negative value costs ten bytes.
    /// </summary>
    [ProtoMember(2, Name=@"draftTTL", DataFormat = DataFormat.TwosComplement)]
    public int draftTTL { get { return _draftTTL ?? default(int); } set { _draftTTL = value; } }
    [XmlIgnore]
    public bool draftTTLSpecified { get { return _draftTTL != null; } set { if (value == (_draftTTL == null)) _draftTTL = value ? this.draftTTL : (int?)null; } }

    private readonly List<ForcedChampionshipInScheduleProto> _forced = new List<ForcedChampionshipInScheduleProto>();
    [ProtoMember(3, Name=@"forced")]
    public List<ForcedChampionshipInScheduleProto> forced { get { return _forced; } }

    private string _paramsId;
    [ProtoMember(4, Name=@"paramsId")]
    public string paramsId { get { return _paramsId ?? ""; } set { _paramsId = value; } }
    [XmlIgnore]
    public bool paramsIdSpecified { get { return _paramsId != null; } set { if (value == (_paramsId == null)) _paramsId = value ? this.paramsId : (string)null; } }

    /// <summary>
    /// The timer is a nested min-max message with no presence flag; null means it was not sent.
    /// </summary>
    private MinMaxProto _timer;
    [ProtoMember(5, Name=@"timer")]
    public MinMaxProto timer { get { return _timer; } set { _timer = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
