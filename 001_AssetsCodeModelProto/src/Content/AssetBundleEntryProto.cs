/*
 * Message describing one asset entry: five optional strings naming the asset, its bundle, an id, a
 * reference and a resource, plus a repeated list of variant messages. Each string uses a nullable
 * backing field behind a getter that returns "" when unset, and a Specified flag that reports
 * whether it was set. The variants list is created with the object and filled in place on read.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"AssetBundleEntryProto")]
  public class AssetBundleEntryProto : IExtensible
  {
    private string _assetName;
    [ProtoMember(1, Name=@"assetName")]
    public string assetName { get { return _assetName ?? ""; } set { _assetName = value; } }
    /// <summary>
    /// Example of the flag setter: on a fresh entry, assetNameSpecified = true stores "", so the
    /// empty name is written. Setting it false on "tree" sets the field to null. Setting it true on
    /// "tree" changes nothing.
    /// </summary>
    [XmlIgnore]
    public bool assetNameSpecified { get { return _assetName != null; } set { if (value == (_assetName == null)) _assetName = value ? this.assetName : (string)null; } }

    private string _bundleName;
    [ProtoMember(2, Name=@"bundleName")]
    public string bundleName { get { return _bundleName ?? ""; } set { _bundleName = value; } }
    [XmlIgnore]
    public bool bundleNameSpecified { get { return _bundleName != null; } set { if (value == (_bundleName == null)) _bundleName = value ? this.bundleName : (string)null; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _reference;
    [ProtoMember(4, Name=@"reference")]
    public string reference { get { return _reference ?? ""; } set { _reference = value; } }
    [XmlIgnore]
    public bool referenceSpecified { get { return _reference != null; } set { if (value == (_reference == null)) _reference = value ? this.reference : (string)null; } }

    private string _resource;
    [ProtoMember(5, Name=@"resource")]
    public string resource { get { return _resource ?? ""; } set { _resource = value; } }
    [XmlIgnore]
    public bool resourceSpecified { get { return _resource != null; } set { if (value == (_resource == null)) _resource = value ? this.resource : (string)null; } }

    /// <summary>
    /// Readonly list that is never null. Each variant message read from field 6 is appended here,
    /// so reading into an object that is reused adds to whatever the list already holds.
    /// </summary>
    private readonly List<AssetBundleEntryVariantProto> _variants = new List<AssetBundleEntryVariantProto>();
    [ProtoMember(6, Name=@"variants")]
    public List<AssetBundleEntryVariantProto> variants { get { return _variants; } }

    /// <summary>
    /// Holds fields read from the wire that this contract does not declare, so they are not lost
    /// when the message is written again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
