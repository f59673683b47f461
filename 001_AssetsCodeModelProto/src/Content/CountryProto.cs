/*
 * Describes a country by a code string, an integer id and a translation id, as optional protobuf
 * fields 1 to 3. Strings read as "" and the id as 0 when absent. Each Specified flag reports
 * whether the value was actually set or received.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"CountryProto")]
  public class CountryProto : IExtensible
  {
    private string _countryCode;
    [ProtoMember(1, Name=@"countryCode")]
    public string countryCode { get { return _countryCode ?? ""; } set { _countryCode = value; } }
    [XmlIgnore]
    public bool countryCodeSpecified { get { return _countryCode != null; } set { if (value == (_countryCode == null)) _countryCode = value ? this.countryCode : (string)null; } }

    private int? _id;
    [ProtoMember(2, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id { get { return _id ?? default(int); } set { _id = value; } }
    /// <summary>
    /// Setting this flag true on an unset id stores 0, which is then written as a present field;
    /// setting it false drops the id.
    /// </summary>
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (int?)null; } }

    private string _translationId;
    [ProtoMember(3, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
