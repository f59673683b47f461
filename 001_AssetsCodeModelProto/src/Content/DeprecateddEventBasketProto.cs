/*
 * Describes a basket by two strings, id and rankingId, plus a repeated list of
 * EventTargetsGroupProto entries, as a protobuf-net contract. Both strings read as empty when
 * absent, and their Specified flags tell absent apart from sent-empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DeprecateddEventBasketProto")]
  public class DeprecateddEventBasketProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    /// <summary>
    /// XmlSerializer reads this flag to decide whether to write id. XmlIgnore keeps the flag itself
    /// out of the XML.
    /// </summary>
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _rankingId;
    [ProtoMember(2, Name=@"rankingId")]
    public string rankingId { get { return _rankingId ?? ""; } set { _rankingId = value; } }
    [XmlIgnore]
    public bool rankingIdSpecified { get { return _rankingId != null; } set { if (value == (_rankingId == null)) _rankingId = value ? this.rankingId : (string)null; } }

    /// <summary>
    /// The list is readonly and created up front, so it is never null and cannot be replaced.
    /// Deserializing adds items to it, and an empty list writes nothing for tag 3.
    /// </summary>
    private readonly List<EventTargetsGroupProto> _targetsGroup = new List<EventTargetsGroupProto>();
    [ProtoMember(3, Name=@"targetsGroup")]
    public List<EventTargetsGroupProto> targetsGroup { get { return _targetsGroup; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
