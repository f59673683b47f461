/*
 * Ties a popup id, optional protobuf field 1, to a list of offer pack models in repeated field 2.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DefaultOfferpackPopupModelProto")]
  public class DefaultOfferpackPopupModelProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Each element is written as a nested OfferpackModelProto message. The list is never null, and
    /// reading a message appends to whatever it already holds.
    /// </summary>
    private readonly List<OfferpackModelProto> _models = new List<OfferpackModelProto>();
    [ProtoMember(2, Name=@"models")]
    public List<OfferpackModelProto> models { get { return _models; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
