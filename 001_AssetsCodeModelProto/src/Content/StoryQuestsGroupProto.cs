/*
 * Protobuf-net message grouping story quests under an optional string id, with the quests as a
 * repeated StoryQuestProto in field 2.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"StoryQuestsGroupProto")]
  public class StoryQuestsGroupProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// The list is getter-only and created with the object, so callers add to it in place and it is
    /// never null. An empty list is simply omitted on write.
    /// </summary>
    private readonly List<StoryQuestProto> _storyQuests = new List<StoryQuestProto>();
    [ProtoMember(2, Name=@"storyQuests")]
    public List<StoryQuestProto> storyQuests { get { return _storyQuests; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
