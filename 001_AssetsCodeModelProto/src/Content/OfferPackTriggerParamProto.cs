/*
 * A key-value pair of strings, id and param, for an offer pack trigger. Either string reads as
 * empty when unset, with a Specified flag showing whether it was actually present.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"OfferPackTriggerParamProto")]
  public class OfferPackTriggerParamProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// An absent param reads as an empty string. Only paramSpecified distinguishes this from a sent
    /// empty string.
    /// </summary>
    private string _param;
    [ProtoMember(2, Name=@"param")]
    public string param { get { return _param ?? ""; } set { _param = value; } }
    /// <summary>
    /// Assigning true on a null param stores an empty string. Assigning false drops it back to
    /// null.
    /// </summary>
    [XmlIgnore]
    public bool paramSpecified { get { return _param != null; } set { if (value == (_param == null)) _param = value ? this.param : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
