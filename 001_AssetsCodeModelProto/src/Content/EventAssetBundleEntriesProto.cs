/*
 * Bundles four AssetBundleEntryProto references, coverPhoto, icon, rewardGrantedIcon and
 * thumbnail, under tags 1 to 4 of a protobuf-net message.
 */
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventAssetBundleEntriesProto")]
  public class EventAssetBundleEntriesProto : IExtensible
  {
    /// <summary>
    /// There are no Specified flags here. Each reference is null when absent and written only when
    /// non-null, so any of the four may be missing.
    /// </summary>
    private AssetBundleEntryProto _coverPhoto;
    [ProtoMember(1, Name=@"coverPhoto")]
    public AssetBundleEntryProto coverPhoto { get { return _coverPhoto; } set { _coverPhoto = value; } }

    private AssetBundleEntryProto _icon;
    [ProtoMember(2, Name=@"icon")]
    public AssetBundleEntryProto icon { get { return _icon; } set { _icon = value; } }

    private AssetBundleEntryProto _rewardGrantedIcon;
    [ProtoMember(3, Name=@"rewardGrantedIcon")]
    public AssetBundleEntryProto rewardGrantedIcon { get { return _rewardGrantedIcon; } set { _rewardGrantedIcon = value; } }

    private AssetBundleEntryProto _thumbnail;
    [ProtoMember(4, Name=@"thumbnail")]
    public AssetBundleEntryProto thumbnail { get { return _thumbnail; } set { _thumbnail = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
