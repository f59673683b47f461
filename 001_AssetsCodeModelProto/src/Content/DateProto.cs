/*
 * Wraps a date as a single optional string in protobuf field 1. The text is stored as received
 * with no parsing, and an unset date reads as "" with dateSpecified false.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DateProto")]
  public class DateProto : IExtensible
  {
    private string _date;
    [ProtoMember(1, Name=@"date")]
    public string date { get { return _date ?? ""; } set { _date = value; } }
    [XmlIgnore]
    public bool dateSpecified { get { return _date != null; } set { if (value == (_date == null)) _date = value ? this.date : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
