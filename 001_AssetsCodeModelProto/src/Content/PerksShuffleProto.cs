/*
 * Carries two repeated string lists, perks and shuffles, as protobuf fields 1 and 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"PerksShuffleProto")]
  public class PerksShuffleProto : IExtensible
  {
    /// <summary>
    /// Readonly and getter-only, so an empty message yields an empty list and entries are added in
    /// place.
    /// </summary>
    private readonly List<string> _perks = new List<string>();
    [ProtoMember(1, Name=@"perks")]
    public List<string> perks { get { return _perks; } }

    private readonly List<string> _shuffles = new List<string>();
    [ProtoMember(2, Name=@"shuffles")]
    public List<string> shuffles { get { return _shuffles; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
