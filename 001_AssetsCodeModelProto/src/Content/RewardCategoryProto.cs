/*
 * Describes a protobuf message linking a reward category id to a pack id, both optional strings
 * that read as empty when unset.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"RewardCategoryProto")]
  public class RewardCategoryProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _packId;
    [ProtoMember(2, Name=@"packId")]
    public string packId { get { return _packId ?? ""; } set { _packId = value; } }
    [XmlIgnore]
    public bool packIdSpecified { get { return _packId != null; } set { if (value == (_packId == null)) _packId = value ? this.packId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
