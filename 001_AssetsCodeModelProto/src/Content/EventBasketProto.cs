/*
 * Holds one event basket as a protobuf-net message: an optional ranking, repeated thresholds and
 * target groups, an id and an optional bucket size, each under a fixed field number that must stay
 * stable for stored or sent data to keep reading.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventBasketProto")]
  public class EventBasketProto : IExtensible
  {
    /// <summary>
    /// Null when the ranking field is absent; the getter returns the field as is and creates no
    /// default object.
    /// </summary>
    private EventBasketRankingProto _basketRanking;
    [ProtoMember(1, Name=@"basketRanking")]
    public EventBasketRankingProto basketRanking { get { return _basketRanking; } set { _basketRanking = value; } }

    /// <summary>
    /// Readonly and never null: reading a message adds items into this list, so callers add to it
    /// or clear it rather than replace it.
    /// </summary>
    private readonly List<EventThresholdProto> _thresholds = new List<EventThresholdProto>();
    [ProtoMember(2, Name=@"thresholds")]
    public List<EventThresholdProto> thresholds { get { return _thresholds; } }

    private readonly List<EventTargetsGroupProto> _targetGroups = new List<EventTargetsGroupProto>();
    [ProtoMember(3, Name=@"targetGroups")]
    public List<EventTargetsGroupProto> targetGroups { get { return _targetGroups; } }

    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    /// <summary>
    /// Setting true on an unset id stores the getter's empty string, so the id then counts as
    /// present; setting false clears it to null; setting the state it already has changes nothing.
    /// </summary>
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private EventBucketSizeProto _bucketSize;
    [ProtoMember(5, Name=@"bucketSize")]
    public EventBucketSizeProto bucketSize { get { return _bucketSize; } set { _bucketSize = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
