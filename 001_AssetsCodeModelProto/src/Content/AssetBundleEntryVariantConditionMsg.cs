/*
 * Holds one condition record with four optional fields: a condition type string, a name, a negate
 * flag and a value string, mapped to protobuf fields 1 to 4. Each field keeps a nullable backing
 * store, so an absent field can be told apart from one set to its default value. The public getter
 * hides the null by returning "" or false. The matching Specified property and ShouldSerialize
 * method report presence and let protobuf-net skip absent fields. Fields met while reading that
 * are not mapped here are kept in the extension object.
 */
namespace Assets.Code.Model.Proto.Content {
  using global::System;
  using pb = global::ProtoBuf;
  
  
  [global::System.Serializable, pb::ProtoContract(Name=@"AssetBundleEntryVariantConditionMsg")]
  public class AssetBundleEntryVariantConditionMsg : pb::IExtensible {
    
    /// <summary>
    /// Null means field 1 is absent. Assigning null through the setter also clears presence, while
    /// assigning "" keeps the field present with an empty value.
    /// </summary>
    private string _conditionType;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"conditionType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string conditionType {
      get { return _conditionType ?? ""; }
      set { _conditionType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool conditionTypeSpecified {
      get { return _conditionType != null; }
      // This acts only when the requested state differs from the current one. Setting true on an
      // absent field stores the getter's "" to make it present, and setting false on a present
      // field nulls it; any other call leaves the field unchanged.
      set { if (value == (_conditionType == null)) _conditionType = value ? this.conditionType : (string)null; }
    }
    private bool ShouldSerializeconditionType() { return conditionTypeSpecified; }
    private void ResetconditionType() { conditionTypeSpecified = false; }
    
    private string _name;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name {
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified {
      get { return _name != null; }
      set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }
    
    /// <summary>
    /// For example, negateSpecified = true on a fresh instance stores false, so field 3 is then
    /// written as false rather than skipped.
    /// </summary>
    private bool? _negate;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"negate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool negate {
      get { return _negate ?? default(bool); }
      set { _negate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool negateSpecified {
      get { return _negate != null; }
      set { if (value == (_negate == null)) _negate = value ? this.negate : (bool?)null; }
    }
    private bool ShouldSerializenegate() { return negateSpecified; }
    private void Resetnegate() { negateSpecified = false; }
    
    private string _value;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string value {
      get { return _value ?? ""; }
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool valueSpecified {
      get { return _value != null; }
      set { if (value == (_value == null)) _value = value ? this.value : (string)null; }
    }
    private bool ShouldSerializevalue() { return valueSpecified; }
    private void Resetvalue() { valueSpecified = false; }
    
    /// <summary>
    /// Lazily holds fields not mapped above so they survive a read followed by a write. It is
    /// created only when GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
