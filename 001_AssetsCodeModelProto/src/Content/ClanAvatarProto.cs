/*
 * Protobuf-net contract pairing an icon asset bundle entry with an int id. The icon is null when
 * absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanAvatarProto")]
  public class ClanAvatarProto : IExtensible
  {
    private AssetBundleEntryProto _icon;
    [ProtoMember(1, Name=@"icon")]
    public AssetBundleEntryProto icon { get { return _icon; } set { _icon = value; } }

    /// <summary>
    /// The id here is an int, not a string. An absent id reads as 0 with idSpecified false, and it
    /// is written as a plain varint.
    /// </summary>
    private int? _id;
    [ProtoMember(2, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id { get { return _id ?? default(int); } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
