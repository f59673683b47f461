/*
 * Ties a lure to an event: a list of basket strings, the event name, its own id and the lure id,
 * with every string reading as empty when unset.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventDrivenLureProto")]
  public class EventDrivenLureProto : IExtensible
  {
    /// <summary>
    /// Repeated string field; values are appended as read, so duplicates are kept and nothing here
    /// looks baskets up.
    /// </summary>
    private readonly List<string> _baskets = new List<string>();
    [ProtoMember(1, Name=@"baskets")]
    public List<string> baskets { get { return _baskets; } }

    private string _event;
    [ProtoMember(2, Name=@"event")]
    public string @event { get { return _event ?? ""; } set { _event = value; } }
    [XmlIgnore]
    public bool eventSpecified { get { return _event != null; } set { if (value == (_event == null)) _event = value ? this.@event : (string)null; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _lureId;
    [ProtoMember(4, Name=@"lureId")]
    public string lureId { get { return _lureId ?? ""; } set { _lureId = value; } }
    [XmlIgnore]
    public bool lureIdSpecified { get { return _lureId != null; } set { if (value == (_lureId == null)) _lureId = value ? this.lureId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
