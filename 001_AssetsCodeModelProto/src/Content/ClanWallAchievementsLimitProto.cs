/*
 * Holds three optional integer minimum places as protobuf fields 1 to 3. Each is stored in a
 * nullable backing field so that an absent value can be told apart from zero. Reading an unset
 * field yields 0, and the matching Specified flag reports whether a value is held.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanWallAchievementsLimitProto")]
  public class ClanWallAchievementsLimitProto : IExtensible
  {
    private int? _championshipMinPlace;
    /// <summary>
    /// TwosComplement writes plain varints, so a negative place takes ten bytes on the wire.
    /// </summary>
    [ProtoMember(1, Name=@"championshipMinPlace", DataFormat = DataFormat.TwosComplement)]
    public int championshipMinPlace { get { return _championshipMinPlace ?? default(int); } set { _championshipMinPlace = value; } }
    [XmlIgnore]
    public bool championshipMinPlaceSpecified { get { return _championshipMinPlace != null; } set { if (value == (_championshipMinPlace == null)) _championshipMinPlace = value ? this.championshipMinPlace : (int?)null; } }

    private int? _eventMinPlace;
    [ProtoMember(2, Name=@"eventMinPlace", DataFormat = DataFormat.TwosComplement)]
    public int eventMinPlace { get { return _eventMinPlace ?? default(int); } set { _eventMinPlace = value; } }
    [XmlIgnore]
    public bool eventMinPlaceSpecified { get { return _eventMinPlace != null; } set { if (value == (_eventMinPlace == null)) _eventMinPlace = value ? this.eventMinPlace : (int?)null; } }

    private int? _fishRecordMinPlace;
    [ProtoMember(3, Name=@"fishRecordMinPlace", DataFormat = DataFormat.TwosComplement)]
    public int fishRecordMinPlace { get { return _fishRecordMinPlace ?? default(int); } set { _fishRecordMinPlace = value; } }
    [XmlIgnore]
    public bool fishRecordMinPlaceSpecified { get { return _fishRecordMinPlace != null; } set { if (value == (_fishRecordMinPlace == null)) _fishRecordMinPlace = value ? this.fishRecordMinPlace : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
