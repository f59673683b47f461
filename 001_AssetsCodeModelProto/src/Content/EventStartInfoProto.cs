/*
 * Describes a protobuf-net message with a startDate and three TimestampProto durations:
 * activeDuration, showDurationBefore and showDurationAfter.
 */
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventStartInfoProto")]
  public class EventStartInfoProto : IExtensible
  {
    /// <summary>
    /// These members are message types with no Specified flags and no fallback values. Unset fields
    /// stay null and are not written, so readers must check for null.
    /// </summary>
    private DateProto _startDate;
    [ProtoMember(1, Name=@"startDate")]
    public DateProto startDate { get { return _startDate; } set { _startDate = value; } }

    private TimestampProto _activeDuration;
    [ProtoMember(2, Name=@"activeDuration")]
    public TimestampProto activeDuration { get { return _activeDuration; } set { _activeDuration = value; } }

    private TimestampProto _showDurationBefore;
    [ProtoMember(3, Name=@"showDurationBefore")]
    public TimestampProto showDurationBefore { get { return _showDurationBefore; } set { _showDurationBefore = value; } }

    private TimestampProto _showDurationAfter;
    [ProtoMember(4, Name=@"showDurationAfter")]
    public TimestampProto showDurationAfter { get { return _showDurationAfter; } set { _showDurationAfter = value; } }

    /// <summary>
    /// Holds unknown fields so they survive a read and re-write.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
