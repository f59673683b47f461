/*
 * Pairs one PlayerLevelRangeProto with a list of slot parameter strings, serialized by
 * protobuf-net under tags 1 and 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LureShopParamRangeProto")]
  public class LureShopParamRangeProto : IExtensible
  {
    /// <summary>
    /// The range is a message reference with no default, so it stays null until it is assigned or
    /// read from the wire.
    /// </summary>
    private PlayerLevelRangeProto _range;
    [ProtoMember(1, Name=@"range")]
    public PlayerLevelRangeProto range { get { return _range; } set { _range = value; } }

    /// <summary>
    /// slotParams is read-only and starts empty; callers add to it rather than assign a new list.
    /// </summary>
    private readonly List<string> _slotParams = new List<string>();
    [ProtoMember(2, Name=@"slotParams")]
    public List<string> slotParams { get { return _slotParams; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
