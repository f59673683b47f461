/*
 * Describes a protobuf-net message for one threshold: optional setId and id strings, an optional
 * integer goal, a list of PackElementProto rewards and an optional ThresholdGradeEnumProto type.
 * Unset scalars read as an empty string, 0 or the enum's zero value, and the Specified flags
 * report which ones were set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventThresholdProto")]
  public class EventThresholdProto : IExtensible
  {
    private string _setId;
    [ProtoMember(1, Name=@"setId")]
    public string setId { get { return _setId ?? ""; } set { _setId = value; } }
    [XmlIgnore]
    public bool setIdSpecified { get { return _setId != null; } set { if (value == (_setId == null)) _setId = value ? this.setId : (string)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// An unset goal reads as 0, the same as an explicit 0; goalSpecified tells them apart.
    /// </summary>
    private int? _goal;
    [ProtoMember(3, Name=@"goal", DataFormat = DataFormat.TwosComplement)]
    public int goal { get { return _goal ?? default(int); } set { _goal = value; } }
    [XmlIgnore]
    public bool goalSpecified { get { return _goal != null; } set { if (value == (_goal == null)) _goal = value ? this.goal : (int?)null; } }

    /// <summary>
    /// Never null; repeated reward fields are appended in wire order.
    /// </summary>
    private readonly List<PackElementProto> _reward = new List<PackElementProto>();
    [ProtoMember(4, Name=@"reward")]
    public List<PackElementProto> reward { get { return _reward; } }

    /// <summary>
    /// Setting typeSpecified = true on an unset field stores the enum's zero value and marks it
    /// present.
    /// </summary>
    private ThresholdGradeEnumProto? _type;
    [ProtoMember(5, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public ThresholdGradeEnumProto type { get { return _type ?? default(ThresholdGradeEnumProto); } set { _type = value; } }
    [XmlIgnore]
    public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (ThresholdGradeEnumProto?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
