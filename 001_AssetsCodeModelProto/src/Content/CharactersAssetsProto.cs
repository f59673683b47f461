/*
 * Protobuf-net contract tying an id string to a large and a small asset bundle entry. The id
 * follows the null-backed pattern, where the getter returns "" and idSpecified reports presence.
 * Both entries are plain references that stay null when absent, with no default object supplied.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"CharactersAssetsProto")]
  public class CharactersAssetsProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Null means this entry was not sent. Callers must check for null before reading the large or
    /// small entry.
    /// </summary>
    private AssetBundleEntryProto _largeVersionAssetBundleEntry;
    [ProtoMember(2, Name=@"largeVersionAssetBundleEntry")]
    public AssetBundleEntryProto largeVersionAssetBundleEntry { get { return _largeVersionAssetBundleEntry; } set { _largeVersionAssetBundleEntry = value; } }

    private AssetBundleEntryProto _smallVersionAssetBundleEntry;
    [ProtoMember(3, Name=@"smallVersionAssetBundleEntry")]
    public AssetBundleEntryProto smallVersionAssetBundleEntry { get { return _smallVersionAssetBundleEntry; } set { _smallVersionAssetBundleEntry = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
