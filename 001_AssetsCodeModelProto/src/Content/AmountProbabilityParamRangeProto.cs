/*
 * Message grouping a repeated list of amount/probability pairs with the player level range they go
 * with.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"AmountProbabilityParamRangeProto")]
  public class AmountProbabilityParamRangeProto : IExtensible
  {
    private readonly List<AmountProbabilityPairProto> _amountProbabilities = new List<AmountProbabilityPairProto>();
    [ProtoMember(1, Name=@"amountProbabilities")]
    public List<AmountProbabilityPairProto> amountProbabilities { get { return _amountProbabilities; } }

    /// <summary>
    /// A plain reference with no Specified flag. It is null until assigned and left off the wire
    /// while null, so reading an unset range gives null rather than an empty range.
    /// </summary>
    private PlayerLevelRangeProto _range;
    [ProtoMember(2, Name=@"range")]
    public PlayerLevelRangeProto range { get { return _range; } set { _range = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
