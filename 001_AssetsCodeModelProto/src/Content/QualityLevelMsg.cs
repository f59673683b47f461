/*
 * Describes one quality level message: an asset bundle variant name, an id, an iosDevice string, a
 * QualityLevelEnumProto level, a minimalGpuRam integer and a targetFrameRate, under tags 1 to 6.
 * Every field is optional and null-backed. Reading an unset field returns "", 0 or, for level,
 * FASTEST, so a caller that needs to know whether a value came from the data must check the
 * matching Specified flag. The ShouldSerialize methods let the serializer write only set fields,
 * and the Reset methods clear a field through its flag. Unknown fields are kept in the extension
 * object.
 */
using ProtoBuf;
using System;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QualityLevelMsg")]
  public class QualityLevelMsg : global::ProtoBuf.IExtensible
  {

    private string _assetBundleVariant;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"assetBundleVariant", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string assetBundleVariant
    {
      // An unset variant reads as "" and cannot be told apart from an explicit empty string
      // without assetBundleVariantSpecified.
      get { return _assetBundleVariant ?? ""; }
      set { _assetBundleVariant = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool assetBundleVariantSpecified
    {
      get { return _assetBundleVariant != null; }
      set { if (value == (_assetBundleVariant == null)) _assetBundleVariant = value ? this.assetBundleVariant : (string)null; }
    }
    private bool ShouldSerializeassetBundleVariant() { return assetBundleVariantSpecified; }
    private void ResetassetBundleVariant() { assetBundleVariantSpecified = false; }

    private string _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private string _iosDevice;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"iosDevice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string iosDevice
    {
      get { return _iosDevice ?? ""; }
      set { _iosDevice = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iosDeviceSpecified
    {
      get { return _iosDevice != null; }
      set { if (value == (_iosDevice == null)) _iosDevice = value ? this.iosDevice : (string)null; }
    }
    private bool ShouldSerializeiosDevice() { return iosDeviceSpecified; }
    private void ResetiosDevice() { iosDeviceSpecified = false; }

    private QualityLevelEnumProto? _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public QualityLevelEnumProto level {
      // Example: new QualityLevelMsg().level returns FASTEST while levelSpecified is false, so
      // nothing is written. Assigning FASTEST explicitly sets levelSpecified, and the value is
      // then written.
      get { return _level ?? QualityLevelEnumProto.FASTEST; }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      // Setting the flag to true on an unset level stores FASTEST, because that is what the getter
      // falls back to.
      set { if (value == (_level == null)) _level = value ? this.level : (QualityLevelEnumProto?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }

    private int? _minimalGpuRam;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"minimalGpuRam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minimalGpuRam {
      // An unset value reads as 0; minimalGpuRamSpecified separates that from a stored 0.
      get { return _minimalGpuRam ?? default(int); }
      set { _minimalGpuRam = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minimalGpuRamSpecified
    {
      get { return _minimalGpuRam != null; }
      set { if (value == (_minimalGpuRam == null)) _minimalGpuRam = value ? this.minimalGpuRam : (int?)null; }
    }
    private bool ShouldSerializeminimalGpuRam() { return minimalGpuRamSpecified; }
    private void ResetminimalGpuRam() { minimalGpuRamSpecified = false; }

    private int? _targetFrameRate;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"targetFrameRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetFrameRate {
      // This reads as 0 when unset. Once assigned, even an explicit 0 is marked as specified and
      // written.
      get { return _targetFrameRate ?? default(int); }
      set { _targetFrameRate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetFrameRateSpecified
    {
      get { return _targetFrameRate != null; }
      set { if (value == (_targetFrameRate == null)) _targetFrameRate = value ? this.targetFrameRate : (int?)null; }
    }
    private bool ShouldSerializetargetFrameRate() { return targetFrameRateSpecified; }
    private void ResettargetFrameRate() { targetFrameRateSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The unknown-field store is created only when createIfMissing is true, so messages without
    /// extra fields carry no store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
