using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  /// <summary>
  /// The older content messages name the min/max range MinMaxMsg; it is the same range as
  /// MinMaxProto.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"MinMaxMsg")]
  public class MinMaxMsg : MinMaxProto
  {
  }
}
