/*
 * Wraps a single repeated list of price entries as protobuf field 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"PriceModelProto")]
  public class PriceModelProto : IExtensible
  {
    /// <summary>
    /// Readonly: deserialization appends entries, and an empty message yields an empty list.
    /// </summary>
    private readonly List<SinglePriceModelProto> _prices = new List<SinglePriceModelProto>();
    [ProtoMember(1, Name=@"prices")]
    public List<SinglePriceModelProto> prices { get { return _prices; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
