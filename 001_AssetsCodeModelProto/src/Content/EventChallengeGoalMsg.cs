using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  /// <summary>
  /// The older content messages name this goal EventChallengeGoalMsg; it is the same goal as EventChallengeGoalProto.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"EventChallengeGoalMsg")]
  public class EventChallengeGoalMsg : EventChallengeGoalProto
  {
  }
}
