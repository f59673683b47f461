/*
 * Message describing one variant: optional asset name, bundle name and resource strings, plus a
 * repeated list of condition messages. The strings follow the nullable-field and Specified-flag
 * pattern, and the condition list is readonly and filled in place on read.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"AssetBundleEntryVariantProto")]
  public class AssetBundleEntryVariantProto : IExtensible
  {
    private string _assetName;
    [ProtoMember(1, Name=@"assetName")]
    public string assetName { get { return _assetName ?? ""; } set { _assetName = value; } }
    [XmlIgnore]
    public bool assetNameSpecified { get { return _assetName != null; } set { if (value == (_assetName == null)) _assetName = value ? this.assetName : (string)null; } }

    private string _bundleName;
    [ProtoMember(2, Name=@"bundleName")]
    public string bundleName { get { return _bundleName ?? ""; } set { _bundleName = value; } }
    [XmlIgnore]
    public bool bundleNameSpecified { get { return _bundleName != null; } set { if (value == (_bundleName == null)) _bundleName = value ? this.bundleName : (string)null; } }

    /// <summary>
    /// Never null. An empty list writes nothing for field 3, and on read each condition found on
    /// the wire is appended in the order it appears.
    /// </summary>
    private readonly List<AssetBundleEntryVariantConditionProto> _conditions = new List<AssetBundleEntryVariantConditionProto>();
    [ProtoMember(3, Name=@"conditions")]
    public List<AssetBundleEntryVariantConditionProto> conditions { get { return _conditions; } }

    /// <summary>
    /// Field number 4 comes after the list at 3. These numbers, not the order of the members,
    /// decide how values are matched on the wire, so changing one breaks existing data.
    /// </summary>
    private string _resource;
    [ProtoMember(4, Name=@"resource")]
    public string resource { get { return _resource ?? ""; } set { _resource = value; } }
    [XmlIgnore]
    public bool resourceSpecified { get { return _resource != null; } set { if (value == (_resource == null)) _resource = value ? this.resource : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
