/*
 * Protobuf-net message with no declared fields. Every received field is kept in the extension
 * object and written back unchanged.
 */
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ChampionshipBagMsg")]
  public class ChampionshipBagMsg : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
