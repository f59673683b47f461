/*
 * Has no declared fields; any fields read into it are stored in the extension object and written
 * out again on serialization.
 */
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanKickCooldownMsg")]
  public class ClanKickCooldownMsg : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
