/*
 * Describes one goal of an integer event target: a bestOf flag, an id, a limit, points, a
 * translation id and a value, each under a fixed field number. Each member keeps a nullable
 * backing field; the getter falls back to false, 0 or an empty string and the Specified property
 * reports whether the field was set. EventIntGoalMsg derives from this class and adds no members.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventIntGoalProto")]
  public class EventIntGoalProto : IExtensible
  {
    private bool? _bestOf;
    [ProtoMember(1, Name=@"bestOf")]
    public bool bestOf { get { return _bestOf ?? default(bool); } set { _bestOf = value; } }
    [XmlIgnore]
    public bool bestOfSpecified { get { return _bestOf != null; } set { if (value == (_bestOf == null)) _bestOf = value ? this.bestOf : (bool?)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private int? _limit;
    [ProtoMember(3, Name=@"limit", DataFormat = DataFormat.TwosComplement)]
    public int limit { get { return _limit ?? default(int); } set { _limit = value; } }
    [XmlIgnore]
    public bool limitSpecified { get { return _limit != null; } set { if (value == (_limit == null)) _limit = value ? this.limit : (int?)null; } }

    private int? _points;
    [ProtoMember(4, Name=@"points", DataFormat = DataFormat.TwosComplement)]
    public int points { get { return _points ?? default(int); } set { _points = value; } }
    [XmlIgnore]
    public bool pointsSpecified { get { return _points != null; } set { if (value == (_points == null)) _points = value ? this.points : (int?)null; } }

    private string _translationId;
    [ProtoMember(5, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    /// <summary>
    /// Field 6, written as a plain varint because of TwosComplement, so a negative value costs ten
    /// bytes; unset reads as 0.
    /// </summary>
    private int? _value;
    [ProtoMember(6, Name=@"value", DataFormat = DataFormat.TwosComplement)]
    public int value { get { return _value ?? default(int); } set { _value = value; } }
    /// <summary>
    /// In this setter value is the bool argument and this.value the int property: true on an unset
    /// field stores 0, false clears it to null.
    /// </summary>
    [XmlIgnore]
    public bool valueSpecified { get { return _value != null; } set { if (value == (_value == null)) _value = value ? this.value : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
