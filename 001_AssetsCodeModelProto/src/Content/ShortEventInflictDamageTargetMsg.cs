/*
 * Declares no fields of its own, so any fields read from the wire are preserved in the extension
 * object and re-serialized.
 */
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ShortEventInflictDamageTargetMsg")]
  public class ShortEventInflictDamageTargetMsg : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
