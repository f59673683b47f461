/*
 * Holds an id plus optional minFishCaught and minLevel counts as a protobuf-net contract. Each
 * field is nullable, so an unset count can be told apart from 0.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"UI_DisableProto")]
  public class UI_DisableProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private int? _minFishCaught;
    [ProtoMember(2, Name=@"minFishCaught", DataFormat = DataFormat.TwosComplement)]
    public int minFishCaught { get { return _minFishCaught ?? default(int); } set { _minFishCaught = value; } }
    [XmlIgnore]
    public bool minFishCaughtSpecified { get { return _minFishCaught != null; } set { if (value == (_minFishCaught == null)) _minFishCaught = value ? this.minFishCaught : (int?)null; } }

    private int? _minLevel;
    [ProtoMember(3, Name=@"minLevel", DataFormat = DataFormat.TwosComplement)]
    public int minLevel { get { return _minLevel ?? default(int); } set { _minLevel = value; } }
    [XmlIgnore]
    public bool minLevelSpecified { get { return _minLevel != null; } set { if (value == (_minLevel == null)) _minLevel = value ? this.minLevel : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
