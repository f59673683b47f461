/*
 * Records one quality limit: device model and graphics device name strings, an id and a
 * QualityLevelEnumProto level, as protobuf fields 1 to 4. Each field sits in a nullable store that
 * is null while the field is absent. Getters mask absence with "" or FASTEST, and the Specified
 * and ShouldSerialize members decide whether a field is written. Unmapped fields are kept in the
 * extension object.
 */
namespace Assets.Code.Model.Proto.Content {
  using global::System;
  using pb = global::ProtoBuf;
  
  
  [global::System.Serializable, pb::ProtoContract(Name=@"QualityLimitMsg")]
  public class QualityLimitMsg : pb::IExtensible {
    
    private string _deviceModel;
    /// <summary>
    /// ProtoMember is the same attribute as ProtoMemberAttribute, written without its suffix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deviceModel {
      get { return _deviceModel ?? ""; }
      set { _deviceModel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deviceModelSpecified {
      get { return _deviceModel != null; }
      // Setting true on an absent model stores "", and setting false on a present one clears it to
      // null; any other call does nothing.
      set { if (value == (_deviceModel == null)) _deviceModel = value ? this.deviceModel : (string)null; }
    }
    private bool ShouldSerializedeviceModel() { return deviceModelSpecified; }
    private void ResetdeviceModel() { deviceModelSpecified = false; }
    
    private string _graphicDeviceName;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"graphicDeviceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string graphicDeviceName {
      get { return _graphicDeviceName ?? ""; }
      set { _graphicDeviceName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool graphicDeviceNameSpecified {
      get { return _graphicDeviceName != null; }
      set { if (value == (_graphicDeviceName == null)) _graphicDeviceName = value ? this.graphicDeviceName : (string)null; }
    }
    private bool ShouldSerializegraphicDeviceName() { return graphicDeviceNameSpecified; }
    private void ResetgraphicDeviceName() { graphicDeviceNameSpecified = false; }
    
    private string _id;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    
    /// <summary>
    /// Written with TwosComplement as a varint of the enum's integer value.
    /// </summary>
    private QualityLevelEnumProto? _quality;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public QualityLevelEnumProto quality {
      // An absent quality reads as FASTEST, so callers that must know whether a level was really
      // sent check qualitySpecified.
      get { return _quality ?? QualityLevelEnumProto.FASTEST; }
      set { _quality = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool qualitySpecified {
      get { return _quality != null; }
      // For example, qualitySpecified = true on a fresh instance stores FASTEST and marks field 4
      // present.
      set { if (value == (_quality == null)) _quality = value ? this.quality : (QualityLevelEnumProto?)null; }
    }
    private bool ShouldSerializequality() { return qualitySpecified; }
    private void Resetquality() { qualitySpecified = false; }
    
    /// <summary>
    /// Created on demand by GetExtensionObject when createIfMissing is true; otherwise it stays
    /// null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
