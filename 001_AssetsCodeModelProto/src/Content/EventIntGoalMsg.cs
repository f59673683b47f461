using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  /// <summary>
  /// The older content messages name this goal EventIntGoalMsg; it is the same goal as EventIntGoalProto.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"EventIntGoalMsg")]
  public class EventIntGoalMsg : EventIntGoalProto
  {
  }
}
