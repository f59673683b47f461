/*
 * Attaches a list of money-divisioned offer packs to an event group id; the list starts empty and
 * is only added to, never replaced.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventDrivenOfferpackProto")]
  public class EventDrivenOfferpackProto : IExtensible
  {
    private string _groupId;
    [ProtoMember(1, Name=@"groupId")]
    public string groupId { get { return _groupId ?? ""; } set { _groupId = value; } }
    [XmlIgnore]
    public bool groupIdSpecified { get { return _groupId != null; } set { if (value == (_groupId == null)) _groupId = value ? this.groupId : (string)null; } }

    /// <summary>
    /// Readonly so that reading fills this same instance; an empty list is written as no field at
    /// all.
    /// </summary>
    private readonly List<MoneyDivisionedOfferPackProto> _offerpacks = new List<MoneyDivisionedOfferPackProto>();
    [ProtoMember(2, Name=@"offerpacks")]
    public List<MoneyDivisionedOfferPackProto> offerpacks { get { return _offerpacks; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
