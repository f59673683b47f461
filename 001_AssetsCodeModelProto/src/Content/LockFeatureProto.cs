/*
 * Describes a feature lock as a protobuf-net message: a hint string, an id and the player level
 * that unlocks it. The strings read as "" when unset and have Specified flags, while the unlock
 * level is a nested message that is null when absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LockFeatureProto")]
  public class LockFeatureProto : IExtensible
  {
    private string _hint;
    [ProtoMember(1, Name=@"hint")]
    public string hint { get { return _hint ?? ""; } set { _hint = value; } }
    [XmlIgnore]
    public bool hintSpecified { get { return _hint != null; } set { if (value == (_hint == null)) _hint = value ? this.hint : (string)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// There is no Specified flag here; a null unlockLevel is not written, and readers must handle
    /// null themselves.
    /// </summary>
    private PlayerLevelProto _unlockLevel;
    [ProtoMember(3, Name=@"unlockLevel")]
    public PlayerLevelProto unlockLevel { get { return _unlockLevel; } set { _unlockLevel = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
