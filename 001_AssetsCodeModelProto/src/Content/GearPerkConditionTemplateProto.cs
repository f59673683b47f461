/*
 * Pairs a condition template type string with a value string as fields 1 and 2, both optional and
 * read as the empty string when absent. GearPerkGeneratorProto holds a list of these as its
 * conditions.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"GearPerkConditionTemplateProto")]
  public class GearPerkConditionTemplateProto : IExtensible
  {
    private string _conditionTemplateType;
    [ProtoMember(1, Name=@"conditionTemplateType")]
    public string conditionTemplateType { get { return _conditionTemplateType ?? ""; } set { _conditionTemplateType = value; } }
    [XmlIgnore]
    public bool conditionTemplateTypeSpecified { get { return _conditionTemplateType != null; } set { if (value == (_conditionTemplateType == null)) _conditionTemplateType = value ? this.conditionTemplateType : (string)null; } }

    private string _value;
    [ProtoMember(2, Name=@"value")]
    public string value { get { return _value ?? ""; } set { _value = value; } }
    [XmlIgnore]
    public bool valueSpecified { get { return _value != null; } set { if (value == (_value == null)) _value = value ? this.value : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
