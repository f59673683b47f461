/*
 * Holds one clan chest entry as a protobuf-net contract: a string id and reward, a required hook
 * count, a level, and a nested asset bundle entry for the large icon. Each scalar sits in a
 * nullable backing field so that "never set" differs from a zero or empty value. The getters hide
 * that difference, and the paired *Specified flags expose it. Fields the class does not declare
 * are held by the extension object, so they survive a read and a rewrite.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanChestProto")]
  public class ClanChestProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private AssetBundleEntryProto _largeIconAssetBundleEntry;
    /// <summary>
    /// There is no Specified flag for this member: absence is a null reference, and the getter
    /// returns it unchanged, so callers must null-check.
    /// </summary>
    [ProtoMember(2, Name=@"largeIconAssetBundleEntry")]
    public AssetBundleEntryProto largeIconAssetBundleEntry { get { return _largeIconAssetBundleEntry; } set { _largeIconAssetBundleEntry = value; } }

    private int? _requiredHooks;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative count takes ten bytes on the wire; the
    /// value is not range-checked here.
    /// </summary>
    [ProtoMember(3, Name=@"requiredHooks", DataFormat = DataFormat.TwosComplement)]
    public int requiredHooks { get { return _requiredHooks ?? default(int); } set { _requiredHooks = value; } }
    [XmlIgnore]
    public bool requiredHooksSpecified { get { return _requiredHooks != null; } set { if (value == (_requiredHooks == null)) _requiredHooks = value ? this.requiredHooks : (int?)null; } }

    private string _reward;
    [ProtoMember(4, Name=@"reward")]
    public string reward { get { return _reward ?? ""; } set { _reward = value; } }
    [XmlIgnore]
    public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; } }

    private uint? _level;
    /// <summary>
    /// The uint is written as a varint. Reading level when unset yields 0, the same as an explicit
    /// 0, so check levelSpecified to tell them apart.
    /// </summary>
    [ProtoMember(5, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level { get { return _level ?? default(uint); } set { _level = value; } }
    [XmlIgnore]
    public bool levelSpecified { get { return _level != null; } set { if (value == (_level == null)) _level = value ? this.level : (uint?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
