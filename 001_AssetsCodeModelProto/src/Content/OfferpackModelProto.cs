/*
 * Holds a count alongside popupModel and shopModel strings. Each field is nullable and falls back
 * to 0 or an empty string, with a Specified flag reporting whether it was set or read. These are
 * plain strings here, not nested messages.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"OfferpackModelProto")]
  public class OfferpackModelProto : IExtensible
  {
    /// <summary>
    /// count is an unsigned varint and reads 0 when absent. countSpecified tells an explicit 0 from
    /// a missing count.
    /// </summary>
    private uint? _count;
    [ProtoMember(1, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public uint count { get { return _count ?? default(uint); } set { _count = value; } }
    [XmlIgnore]
    public bool countSpecified { get { return _count != null; } set { if (value == (_count == null)) _count = value ? this.count : (uint?)null; } }

    /// <summary>
    /// popupModel holds a string rather than a PopupModelProto, and it reads as an empty string
    /// when unset.
    /// </summary>
    private string _popupModel;
    [ProtoMember(2, Name=@"popupModel")]
    public string popupModel { get { return _popupModel ?? ""; } set { _popupModel = value; } }
    /// <summary>
    /// Assigning true on a null field stores an empty string and marks it present. Assigning false
    /// clears it.
    /// </summary>
    [XmlIgnore]
    public bool popupModelSpecified { get { return _popupModel != null; } set { if (value == (_popupModel == null)) _popupModel = value ? this.popupModel : (string)null; } }

    private string _shopModel;
    [ProtoMember(3, Name=@"shopModel")]
    public string shopModel { get { return _shopModel ?? ""; } set { _shopModel = value; } }
    [XmlIgnore]
    public bool shopModelSpecified { get { return _shopModel != null; } set { if (value == (_shopModel == null)) _shopModel = value ? this.shopModel : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
