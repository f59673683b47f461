/*
 * Describes one quality level with an asset bundle variant, an id and an iOS device name. It also
 * has an enum level, a minimal GPU RAM figure and a target frame rate. Each field keeps null in
 * its backing field to mean absent. The getters then return "", the enum's zero value or 0, and
 * each Specified flag reports real presence. protobuf-net creates extension storage lazily through
 * GetExtensionObject, holding fields this contract does not declare.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"QualityLevelProto")]
  public class QualityLevelProto : IExtensible
  {
    /// <summary>
    /// Field 1. An unset variant reads as "", the same as an explicitly empty one. Only
    /// assetBundleVariantSpecified tells them apart.
    /// </summary>
    private string _assetBundleVariant;
    [ProtoMember(1, Name=@"assetBundleVariant")]
    public string assetBundleVariant { get { return _assetBundleVariant ?? ""; } set { _assetBundleVariant = value; } }
    [XmlIgnore]
    public bool assetBundleVariantSpecified { get { return _assetBundleVariant != null; } set { if (value == (_assetBundleVariant == null)) _assetBundleVariant = value ? this.assetBundleVariant : (string)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _iosDevice;
    [ProtoMember(3, Name=@"iosDevice")]
    public string iosDevice { get { return _iosDevice ?? ""; } set { _iosDevice = value; } }
    [XmlIgnore]
    public bool iosDeviceSpecified { get { return _iosDevice != null; } set { if (value == (_iosDevice == null)) _iosDevice = value ? this.iosDevice : (string)null; } }

    /// <summary>
    /// Written as the enum's integer value in varint form. When absent, it reads as the enum's zero
    /// value.
    /// </summary>
    private QualityLevelEnumProto? _level;
    [ProtoMember(4, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public QualityLevelEnumProto level { get { return _level ?? default(QualityLevelEnumProto); } set { _level = value; } }
    [XmlIgnore]
    public bool levelSpecified { get { return _level != null; } set { if (value == (_level == null)) _level = value ? this.level : (QualityLevelEnumProto?)null; } }

    private int? _minimalGpuRam;
    /// <summary>
    /// An integer with no unit stated here. Unset reads as 0, so check minimalGpuRamSpecified
    /// before treating 0 as a real threshold.
    /// </summary>
    [ProtoMember(5, Name=@"minimalGpuRam", DataFormat = DataFormat.TwosComplement)]
    public int minimalGpuRam { get { return _minimalGpuRam ?? default(int); } set { _minimalGpuRam = value; } }
    [XmlIgnore]
    public bool minimalGpuRamSpecified { get { return _minimalGpuRam != null; } set { if (value == (_minimalGpuRam == null)) _minimalGpuRam = value ? this.minimalGpuRam : (int?)null; } }

    private int? _targetFrameRate;
    /// <summary>
    /// A target of 0 and an absent target read the same. The Specified flag below is what separates
    /// them.
    /// </summary>
    [ProtoMember(6, Name=@"targetFrameRate", DataFormat = DataFormat.TwosComplement)]
    public int targetFrameRate { get { return _targetFrameRate ?? default(int); } set { _targetFrameRate = value; } }
    /// <summary>
    /// Setting true on an unset target stores 0. Setting false clears it.
    /// </summary>
    [XmlIgnore]
    public bool targetFrameRateSpecified { get { return _targetFrameRate != null; } set { if (value == (_targetFrameRate == null)) _targetFrameRate = value ? this.targetFrameRate : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
