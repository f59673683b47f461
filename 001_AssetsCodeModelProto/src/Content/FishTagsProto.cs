/*
 * Protobuf record holding a single repeated string field (tag 1). Its list instance is fixed and
 * is filled in place on read.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FishTagsProto")]
  public class FishTagsProto : IExtensible
  {
    /// <summary>
    /// Duplicates are kept and order follows the wire.
    /// </summary>
    private readonly List<string> _tagsList = new List<string>();
    [ProtoMember(1, Name=@"tagsList")]
    public List<string> tagsList { get { return _tagsList; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
