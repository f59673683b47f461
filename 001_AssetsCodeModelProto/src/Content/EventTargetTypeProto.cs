/*
 * Describes a protobuf-net message with an optional id, an optional integer time and a list of
 * EntryProto values.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventTargetTypeProto")]
  public class EventTargetTypeProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// An unset time reads as 0; check timeSpecified to tell a missing time from an explicit 0.
    /// </summary>
    private int? _time;
    [ProtoMember(2, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public int time { get { return _time ?? default(int); } set { _time = value; } }
    [XmlIgnore]
    public bool timeSpecified { get { return _time != null; } set { if (value == (_time == null)) _time = value ? this.time : (int?)null; } }

    /// <summary>
    /// Created with the object and never null; deserialization appends one EntryProto per repeated
    /// field, keeping wire order.
    /// </summary>
    private readonly List<EntryProto> _values = new List<EntryProto>();
    [ProtoMember(3, Name=@"values")]
    public List<EntryProto> values { get { return _values; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
