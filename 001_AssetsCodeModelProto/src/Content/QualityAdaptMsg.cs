/*
 * Declares an empty protobuf contract, so every field read from input goes to its extension
 * storage.
 */
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"QualityAdaptMsg")]
  public class QualityAdaptMsg : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
