/*
 * Gathers the text ids for an event: a description id, a title id and a list of per-group title
 * entries, each pairing a group id with a value. The two ids read as empty strings when unset.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventLockitsProto")]
  public class EventLockitsProto : IExtensible
  {
    private string _eventDescriptionId;
    [ProtoMember(1, Name=@"eventDescriptionId")]
    public string eventDescriptionId { get { return _eventDescriptionId ?? ""; } set { _eventDescriptionId = value; } }
    [XmlIgnore]
    public bool eventDescriptionIdSpecified { get { return _eventDescriptionId != null; } set { if (value == (_eventDescriptionId == null)) _eventDescriptionId = value ? this.eventDescriptionId : (string)null; } }

    private string _eventTitleId;
    [ProtoMember(2, Name=@"eventTitleId")]
    public string eventTitleId { get { return _eventTitleId ?? ""; } set { _eventTitleId = value; } }
    [XmlIgnore]
    public bool eventTitleIdSpecified { get { return _eventTitleId != null; } set { if (value == (_eventTitleId == null)) _eventTitleId = value ? this.eventTitleId : (string)null; } }

    /// <summary>
    /// Repeated field 3; nothing here keys it by group id, so a lookup must scan it and duplicate
    /// entries are kept.
    /// </summary>
    private readonly List<EventGroupTileLockitProto> _targetGroupsTitles = new List<EventGroupTileLockitProto>();
    [ProtoMember(3, Name=@"targetGroupsTitles")]
    public List<EventGroupTileLockitProto> targetGroupsTitles { get { return _targetGroupsTitles; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
