/*
 * Links a basketId string to a boosterId string at tags 1 and 2 of a protobuf-net message. Both
 * are optional and read as empty when absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DrawnBoosterByBasketProto")]
  public class DrawnBoosterByBasketProto : IExtensible
  {
    private string _basketId;
    [ProtoMember(1, Name=@"basketId")]
    public string basketId { get { return _basketId ?? ""; } set { _basketId = value; } }
    [XmlIgnore]
    public bool basketIdSpecified { get { return _basketId != null; } set { if (value == (_basketId == null)) _basketId = value ? this.basketId : (string)null; } }

    private string _boosterId;
    [ProtoMember(2, Name=@"boosterId")]
    public string boosterId { get { return _boosterId ?? ""; } set { _boosterId = value; } }
    [XmlIgnore]
    public bool boosterIdSpecified { get { return _boosterId != null; } set { if (value == (_boosterId == null)) _boosterId = value ? this.boosterId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
