/*
 * Describes a protobuf message mapping a modificator icon id to its asset bundle entry.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"RodModificatorIconProto")]
  public class RodModificatorIconProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// This is null when the icon entry is absent from the message; unlike the id, it has no
    /// Specified flag and no empty default.
    /// </summary>
    private AssetBundleEntryProto _modificatorIcon;
    [ProtoMember(2, Name=@"modificatorIcon")]
    public AssetBundleEntryProto modificatorIcon { get { return _modificatorIcon; } set { _modificatorIcon = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
