/*
 * Protobuf-net message with an optional fish id (1), a nested MinMaxProto (2), an optional fixed32
 * float fishingSpeed (3) and an optional string id (4). Every scalar keeps null for absent and
 * reports "" or 0f through its getter.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TutorialFishProto")]
  public class TutorialFishProto : IExtensible
  {
    private string _fishId;
    [ProtoMember(1, Name=@"fishId")]
    public string fishId { get { return _fishId ?? ""; } set { _fishId = value; } }
    [XmlIgnore]
    public bool fishIdSpecified { get { return _fishId != null; } set { if (value == (_fishId == null)) _fishId = value ? this.fishId : (string)null; } }

    /// <summary>
    /// Null when no points range was sent; the getter does not build an empty MinMaxProto.
    /// </summary>
    private MinMaxProto _fishPoints;
    [ProtoMember(2, Name=@"fishPoints")]
    public MinMaxProto fishPoints { get { return _fishPoints; } set { _fishPoints = value; } }

    /// <summary>
    /// When absent the getter gives 0f. Setting fishingSpeedSpecified true on an unset value stores
    /// 0f so it is sent, and setting it false drops it again.
    /// </summary>
    private float? _fishingSpeed;
    [ProtoMember(3, Name=@"fishingSpeed", DataFormat = DataFormat.FixedSize)]
    public float fishingSpeed { get { return _fishingSpeed ?? default(float); } set { _fishingSpeed = value; } }
    [XmlIgnore]
    public bool fishingSpeedSpecified { get { return _fishingSpeed != null; } set { if (value == (_fishingSpeed == null)) _fishingSpeed = value ? this.fishingSpeed : (float?)null; } }

    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
