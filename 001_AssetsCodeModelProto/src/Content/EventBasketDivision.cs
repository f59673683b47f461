/*
 * Names a division by string id and attaches a PlayerLevelRangeProto range, as a protobuf-net
 * message.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventBasketDivision")]
  public class EventBasketDivision : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// range has no presence flag and reads null when not sent.
    /// </summary>
    private PlayerLevelRangeProto _range;
    [ProtoMember(2, Name=@"range")]
    public PlayerLevelRangeProto range { get { return _range; } set { _range = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
