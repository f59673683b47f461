/*
 * Links a param id string (field 1) to a MinMaxProto time (field 2) as a protobuf-net record, with
 * unknown fields kept in the extension store.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ForcedLureShopParamProto")]
  public class ForcedLureShopParamProto : IExtensible
  {
    private string _paramId;
    [ProtoMember(1, Name=@"paramId")]
    public string paramId { get { return _paramId ?? ""; } set { _paramId = value; } }
    [XmlIgnore]
    public bool paramIdSpecified { get { return _paramId != null; } set { if (value == (_paramId == null)) _paramId = value ? this.paramId : (string)null; } }

    private MinMaxProto _time;
    [ProtoMember(2, Name=@"time")]
    public MinMaxProto time { get { return _time; } set { _time = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
