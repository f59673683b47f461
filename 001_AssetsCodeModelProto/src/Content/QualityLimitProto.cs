/*
 * Maps a protobuf message with a device model, a graphic device name, an id and a quality enum.
 * The three strings read as "" and the enum as its zero value when absent. Null in each backing
 * field marks absence, and the Specified flags report it to protobuf-net. Any field this contract
 * does not declare goes to extension storage.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"QualityLimitProto")]
  public class QualityLimitProto : IExtensible
  {
    /// <summary>
    /// An absent device model reads as "". Code matching on it should check deviceModelSpecified,
    /// or an unset limit will match an empty model string.
    /// </summary>
    private string _deviceModel;
    [ProtoMember(1, Name=@"deviceModel")]
    public string deviceModel { get { return _deviceModel ?? ""; } set { _deviceModel = value; } }
    [XmlIgnore]
    public bool deviceModelSpecified { get { return _deviceModel != null; } set { if (value == (_deviceModel == null)) _deviceModel = value ? this.deviceModel : (string)null; } }

    private string _graphicDeviceName;
    [ProtoMember(2, Name=@"graphicDeviceName")]
    public string graphicDeviceName { get { return _graphicDeviceName ?? ""; } set { _graphicDeviceName = value; } }
    [XmlIgnore]
    public bool graphicDeviceNameSpecified { get { return _graphicDeviceName != null; } set { if (value == (_graphicDeviceName == null)) _graphicDeviceName = value ? this.graphicDeviceName : (string)null; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Encoded as the enum's integer varint. An unset quality reads as the enum's zero value.
    /// </summary>
    private QualityLevelEnumProto? _quality;
    [ProtoMember(4, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
    public QualityLevelEnumProto quality { get { return _quality ?? default(QualityLevelEnumProto); } set { _quality = value; } }
    [XmlIgnore]
    public bool qualitySpecified { get { return _quality != null; } set { if (value == (_quality == null)) _quality = value ? this.quality : (QualityLevelEnumProto?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
