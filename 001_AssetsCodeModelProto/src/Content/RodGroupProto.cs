/*
 * Describes a protobuf rod group: the fisheries it applies to, guaranteed rods, a list of random
 * values for levels and a min-max random amount. The three lists are readonly and created up
 * front, while randomAmount is null when absent.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"RodGroupProto")]
  public class RodGroupProto : IExtensible
  {
    /// <summary>
    /// Fishery entries are plain strings; empty strings and repeats pass through unchanged.
    /// </summary>
    private readonly List<string> _fisheries = new List<string>();
    [ProtoMember(1, Name=@"fisheries")]
    public List<string> fisheries { get { return _fisheries; } }

    private readonly List<GuaranteedRodProto> _guaranteedRods = new List<GuaranteedRodProto>();
    [ProtoMember(2, Name=@"guaranteedRods")]
    public List<GuaranteedRodProto> guaranteedRods { get { return _guaranteedRods; } }

    private readonly List<RandomValueProto> _levels = new List<RandomValueProto>();
    [ProtoMember(3, Name=@"levels")]
    public List<RandomValueProto> levels { get { return _levels; } }

    private MinMaxProto _randomAmount;
    [ProtoMember(4, Name=@"randomAmount")]
    public MinMaxProto randomAmount { get { return _randomAmount; } set { _randomAmount = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
