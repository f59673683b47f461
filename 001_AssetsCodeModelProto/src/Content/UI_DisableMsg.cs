/*
 * Declares a protobuf-net message with no fields. Anything read into it lands in the extension
 * storage and is written back out from there.
 */
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"UI_DisableMsg")]
  public class UI_DisableMsg : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
