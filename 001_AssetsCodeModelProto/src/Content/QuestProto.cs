/*
 * Maps a protobuf message with a repeated list of conditions and a nested goal. It also has
 * optional id, reward and translation id strings and an optional boolean flag. The strings read as
 * "" and the flag as false when absent, while the goal is simply null. Nullable backing fields and
 * Specified flags let protobuf-net skip absent scalars. The conditions list is created once and
 * filled in place on deserialization.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"QuestProto")]
  public class QuestProto : IExtensible
  {
    /// <summary>
    /// Readonly and getter-only, so a quest with no conditions has an empty list, never null.
    /// </summary>
    private readonly List<ConditionProto> _conditions = new List<ConditionProto>();
    [ProtoMember(1, Name=@"conditions")]
    public List<ConditionProto> conditions { get { return _conditions; } }

    /// <summary>
    /// No Specified pair: null means the quest has no goal, so callers must check it.
    /// </summary>
    private GoalProto _goal;
    [ProtoMember(2, Name=@"goal")]
    public GoalProto goal { get { return _goal; } set { _goal = value; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Nullable, so an unset flag and an explicit false are distinct. The getter reports both as
    /// false.
    /// </summary>
    private bool? _isFTUEChampionshipQuest;
    [ProtoMember(4, Name=@"isFTUEChampionshipQuest")]
    public bool isFTUEChampionshipQuest { get { return _isFTUEChampionshipQuest ?? default(bool); } set { _isFTUEChampionshipQuest = value; } }
    [XmlIgnore]
    public bool isFTUEChampionshipQuestSpecified { get { return _isFTUEChampionshipQuest != null; } set { if (value == (_isFTUEChampionshipQuest == null)) _isFTUEChampionshipQuest = value ? this.isFTUEChampionshipQuest : (bool?)null; } }

    /// <summary>
    /// Kept as a plain string. Nothing here resolves it, and an absent reward reads as "".
    /// </summary>
    private string _reward;
    [ProtoMember(5, Name=@"reward")]
    public string reward { get { return _reward ?? ""; } set { _reward = value; } }
    [XmlIgnore]
    public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; } }

    private string _translationId;
    [ProtoMember(6, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    /// <summary>
    /// Setting true on an unset translation id stores "". Setting false resets it to absent.
    /// </summary>
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
