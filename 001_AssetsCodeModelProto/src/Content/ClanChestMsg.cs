/*
 * Holds one clan chest entry as a protobuf-net message: a string id, a nested asset bundle entry
 * for the large icon, an integer requiredHooks count and a reward string, under tags 1 to 4. Each
 * scalar keeps null in its backing field while unset, so an unset value and an explicit "" or 0
 * stay apart even though the getters return those defaults for both. The Specified flags and the
 * ShouldSerialize and Reset methods read and clear that state, so only set scalars are written.
 * Unknown fields read from the wire are kept in the extension object and written back out.
 */
using ProtoBuf;
using System;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ClanChestMsg")]
  public class ClanChestMsg : global::ProtoBuf.IExtensible
  {
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      // This acts only when the requested state differs from the current one. Example: on a null
      // _id, idSpecified = true stores "" (the getter's fallback), so an empty id is then written;
      // setting it to false on "abc" sets _id back to null.
      set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds the ShouldSerialize and Reset methods by the member name. Renaming the
    /// property without renaming these methods loses the field's presence handling.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private AssetBundleEntryMsg _largeIconAssetBundleEntry = null;
    /// <summary>
    /// Null is the default here and is not written, so this member needs no Specified flag: null
    /// already marks the icon as absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"largeIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AssetBundleEntryMsg largeIconAssetBundleEntry
    {
      get { return _largeIconAssetBundleEntry; }
      set { _largeIconAssetBundleEntry = value; }
    }

    private int? _requiredHooks;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative value takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"requiredHooks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int requiredHooks {
      get { return _requiredHooks ?? default(int); }
      set { _requiredHooks = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool requiredHooksSpecified
    {
      get { return _requiredHooks != null; }
      set { if (value == (_requiredHooks == null)) _requiredHooks = value ? this.requiredHooks : (int?)null; }
    }
    private bool ShouldSerializerequiredHooks() { return requiredHooksSpecified; }
    private void ResetrequiredHooks() { requiredHooksSpecified = false; }

    private string _reward;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reward
    {
      get { return _reward ?? ""; }
      set { _reward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardSpecified
    {
      get { return _reward != null; }
      set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; }
    }
    private bool ShouldSerializereward() { return rewardSpecified; }
    private void Resetreward() { rewardSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
