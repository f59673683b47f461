/*
 * Links a boosterId string to a fisheryId string in a protobuf-net message; both are optional and
 * have Specified flags.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DrawnBoosterByFisheryProto")]
  public class DrawnBoosterByFisheryProto : IExtensible
  {
    private string _boosterId;
    /// <summary>
    /// boosterId is tag 1 here but tag 2 in DrawnBoosterByBasketProto. The two layouts are
    /// therefore not interchangeable, even though both carry two strings.
    /// </summary>
    [ProtoMember(1, Name=@"boosterId")]
    public string boosterId { get { return _boosterId ?? ""; } set { _boosterId = value; } }
    [XmlIgnore]
    public bool boosterIdSpecified { get { return _boosterId != null; } set { if (value == (_boosterId == null)) _boosterId = value ? this.boosterId : (string)null; } }

    private string _fisheryId;
    [ProtoMember(2, Name=@"fisheryId")]
    public string fisheryId { get { return _fisheryId ?? ""; } set { _fisheryId = value; } }
    [XmlIgnore]
    public bool fisheryIdSpecified { get { return _fisheryId != null; } set { if (value == (_fisheryId == null)) _fisheryId = value ? this.fisheryId : (string)null; } }

    /// <summary>
    /// Any field other than tags 1 and 2 that is read from the wire is kept here.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
