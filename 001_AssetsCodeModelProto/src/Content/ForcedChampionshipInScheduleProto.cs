/*
 * Pairs a championship id string (field 1) with a DateRangeProto time (field 2). An unset id reads
 * as the empty string, while championshipIdSpecified reports whether it was actually set.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ForcedChampionshipInScheduleProto")]
  public class ForcedChampionshipInScheduleProto : IExtensible
  {
    private string _championshipId;
    [ProtoMember(1, Name=@"championshipId")]
    public string championshipId { get { return _championshipId ?? ""; } set { _championshipId = value; } }
    [XmlIgnore]
    public bool championshipIdSpecified { get { return _championshipId != null; } set { if (value == (_championshipId == null)) _championshipId = value ? this.championshipId : (string)null; } }

    /// <summary>
    /// This message-typed field has no Specified flag: null means absent, and the field is left out
    /// on write.
    /// </summary>
    private DateRangeProto _time;
    [ProtoMember(2, Name=@"time")]
    public DateRangeProto time { get { return _time; } set { _time = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
