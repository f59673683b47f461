/*
 * Links a challenge, named by a group id and a challenge id, to two timestamp offsets. The ids
 * read as empty strings when unset, while the offsets are nested messages that stay null.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventDrivenChallengeProto")]
  public class EventDrivenChallengeProto : IExtensible
  {
    private string _groupId;
    [ProtoMember(1, Name=@"groupId")]
    public string groupId { get { return _groupId ?? ""; } set { _groupId = value; } }
    [XmlIgnore]
    public bool groupIdSpecified { get { return _groupId != null; } set { if (value == (_groupId == null)) _groupId = value ? this.groupId : (string)null; } }

    private string _challengeId;
    [ProtoMember(2, Name=@"challengeId")]
    public string challengeId { get { return _challengeId ?? ""; } set { _challengeId = value; } }
    [XmlIgnore]
    public bool challengeIdSpecified { get { return _challengeId != null; } set { if (value == (_challengeId == null)) _challengeId = value ? this.challengeId : (string)null; } }

    /// <summary>
    /// Null when absent, and endOffset behaves the same; nothing here requires both to be present
    /// or checks their order.
    /// </summary>
    private TimestampProto _offset;
    [ProtoMember(3, Name=@"offset")]
    public TimestampProto offset { get { return _offset; } set { _offset = value; } }

    private TimestampProto _endOffset;
    [ProtoMember(4, Name=@"endOffset")]
    public TimestampProto endOffset { get { return _endOffset; } set { _endOffset = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
