/*
 * Describes a group of event targets with display assets, text ids, a start and end time and a
 * list of target references, as protobuf fields 1 to 12. Asset and time members are nested
 * messages that are null when unset, and a null member is left off the wire. String members read
 * as "" when unset and carry Specified flags instead. Field numbers follow the alphabetical order
 * of the names, but a new field must take a fresh number rather than renumber existing ones.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DeprecatedEventTargetsGroupProto")]
  public class DeprecatedEventTargetsGroupProto : IExtensible
  {
    /// <summary>
    /// No default object is created, so this stays null until it is set or read from the wire, and
    /// callers must check it before use.
    /// </summary>
    private AssetBundleEntryProto _coverPhoto;
    [ProtoMember(1, Name=@"coverPhoto")]
    public AssetBundleEntryProto coverPhoto { get { return _coverPhoto; } set { _coverPhoto = value; } }

    private string _descriptionId;
    [ProtoMember(2, Name=@"descriptionId")]
    public string descriptionId { get { return _descriptionId ?? ""; } set { _descriptionId = value; } }
    [XmlIgnore]
    public bool descriptionIdSpecified { get { return _descriptionId != null; } set { if (value == (_descriptionId == null)) _descriptionId = value ? this.descriptionId : (string)null; } }

    private string _detailId;
    [ProtoMember(3, Name=@"detailId")]
    public string detailId { get { return _detailId ?? ""; } set { _detailId = value; } }
    [XmlIgnore]
    public bool detailIdSpecified { get { return _detailId != null; } set { if (value == (_detailId == null)) _detailId = value ? this.detailId : (string)null; } }

    /// <summary>
    /// Start and end times are separate nested messages at fields 4 and 8, and nothing here checks
    /// that the start comes before the end.
    /// </summary>
    private TimestampProto _endTime;
    [ProtoMember(4, Name=@"endTime")]
    public TimestampProto endTime { get { return _endTime; } set { _endTime = value; } }

    private AssetBundleEntryProto _icon;
    [ProtoMember(5, Name=@"icon")]
    public AssetBundleEntryProto icon { get { return _icon; } set { _icon = value; } }

    private string _id;
    [ProtoMember(6, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private AssetBundleEntryProto _rewardGrantedIcon;
    [ProtoMember(7, Name=@"rewardGrantedIcon")]
    public AssetBundleEntryProto rewardGrantedIcon { get { return _rewardGrantedIcon; } set { _rewardGrantedIcon = value; } }

    private TimestampProto _startTime;
    [ProtoMember(8, Name=@"startTime")]
    public TimestampProto startTime { get { return _startTime; } set { _startTime = value; } }

    /// <summary>
    /// A read-only list of EventTargetRefProto messages; it is never null, and deserialization
    /// appends to it.
    /// </summary>
    private readonly List<EventTargetRefProto> _targets = new List<EventTargetRefProto>();
    [ProtoMember(9, Name=@"targets")]
    public List<EventTargetRefProto> targets { get { return _targets; } }

    private AssetBundleEntryProto _thumbnail;
    [ProtoMember(10, Name=@"thumbnail")]
    public AssetBundleEntryProto thumbnail { get { return _thumbnail; } set { _thumbnail = value; } }

    private string _translationId;
    [ProtoMember(11, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private string _translationParameter;
    /// <summary>
    /// Stored as one string beside translationId at field 11; an unset parameter reads as "" with
    /// translationParameterSpecified false.
    /// </summary>
    [ProtoMember(12, Name=@"translationParameter")]
    public string translationParameter { get { return _translationParameter ?? ""; } set { _translationParameter = value; } }
    [XmlIgnore]
    public bool translationParameterSpecified { get { return _translationParameter != null; } set { if (value == (_translationParameter == null)) _translationParameter = value ? this.translationParameter : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
