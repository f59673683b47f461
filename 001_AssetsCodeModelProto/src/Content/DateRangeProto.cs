/*
 * Bounds a range with two nested DateProto messages, max as field 1 and min as field 2. Either may
 * be null, which leaves it off the wire, and their order is not checked.
 */
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DateRangeProto")]
  public class DateRangeProto : IExtensible
  {
    private DateProto _max;
    [ProtoMember(1, Name=@"max")]
    public DateProto max { get { return _max; } set { _max = value; } }

    private DateProto _min;
    [ProtoMember(2, Name=@"min")]
    public DateProto min { get { return _min; } set { _min = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
