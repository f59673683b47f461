/*
 * Describes a protobuf message that names a resource icon by id and points to asset bundle entries
 * for its large and small images.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ResourceIconProto")]
  public class ResourceIconProto : IExtensible
  {
    private string _id;
    /// <summary>
    /// Reading an unset id returns an empty string rather than null, so idSpecified is the only way
    /// to tell unset from empty.
    /// </summary>
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Nested messages carry no Specified flag: null means the field is absent and is not written.
    /// </summary>
    private AssetBundleEntryProto _largeIconAssetBundleEntry;
    [ProtoMember(2, Name=@"largeIconAssetBundleEntry")]
    public AssetBundleEntryProto largeIconAssetBundleEntry { get { return _largeIconAssetBundleEntry; } set { _largeIconAssetBundleEntry = value; } }

    private AssetBundleEntryProto _smallIconAssetBundleEntry;
    [ProtoMember(3, Name=@"smallIconAssetBundleEntry")]
    public AssetBundleEntryProto smallIconAssetBundleEntry { get { return _smallIconAssetBundleEntry; } set { _smallIconAssetBundleEntry = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
