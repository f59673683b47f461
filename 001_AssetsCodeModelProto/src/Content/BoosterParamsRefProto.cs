/*
 * Protobuf-net contract that pairs an id string with a paramsId string. Each string is held as
 * null when it was never set or received, while its getter returns "" in that case.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"BoosterParamsRefProto")]
  public class BoosterParamsRefProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    /// <summary>
    /// Setting idSpecified to true while _id is null stores "" so the field becomes present and is
    /// written. Setting it to false clears _id to null. Any other call leaves _id unchanged.
    /// </summary>
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _paramsId;
    [ProtoMember(2, Name=@"paramsId")]
    public string paramsId { get { return _paramsId ?? ""; } set { _paramsId = value; } }
    [XmlIgnore]
    public bool paramsIdSpecified { get { return _paramsId != null; } set { if (value == (_paramsId == null)) _paramsId = value ? this.paramsId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
