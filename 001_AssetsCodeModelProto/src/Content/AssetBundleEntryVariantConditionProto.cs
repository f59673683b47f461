/*
 * Message describing one condition: three optional strings for the condition type, the name and
 * the value, plus an optional negate flag. Each is held in a nullable field so that whether it was
 * present survives a round trip. The getters return "" or false when a field is unset.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"AssetBundleEntryVariantConditionProto")]
  public class AssetBundleEntryVariantConditionProto : IExtensible
  {
    private string _conditionType;
    [ProtoMember(1, Name=@"conditionType")]
    public string conditionType { get { return _conditionType ?? ""; } set { _conditionType = value; } }
    [XmlIgnore]
    public bool conditionTypeSpecified { get { return _conditionType != null; } set { if (value == (_conditionType == null)) _conditionType = value ? this.conditionType : (string)null; } }

    private string _name;
    [ProtoMember(2, Name=@"name")]
    public string name { get { return _name ?? ""; } set { _name = value; } }
    [XmlIgnore]
    public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }

    /// <summary>
    /// Stored as bool? rather than bool so an explicit false can be told apart from an absent
    /// field. negate reads false in both cases; only negateSpecified differs.
    /// </summary>
    private bool? _negate;
    [ProtoMember(3, Name=@"negate")]
    public bool negate { get { return _negate ?? default(bool); } set { _negate = value; } }
    [XmlIgnore]
    public bool negateSpecified { get { return _negate != null; } set { if (value == (_negate == null)) _negate = value ? this.negate : (bool?)null; } }

    private string _value;
    [ProtoMember(4, Name=@"value")]
    public string value { get { return _value ?? ""; } set { _value = value; } }
    [XmlIgnore]
    public bool valueSpecified { get { return _value != null; } set { if (value == (_value == null)) _value = value ? this.value : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
