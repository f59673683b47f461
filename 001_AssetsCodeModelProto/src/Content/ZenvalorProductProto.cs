/*
 * Describes one store product as a protobuf-net message: an id, title and description translation
 * ids, and a ZenvalorStorePriceProto price. The three strings are optional, each with a nullable
 * field and a Specified flag, so an unset string stays distinct from "". The price is a nested
 * message where null means absent.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorProductProto")]
  public class ZenvalorProductProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Reads as "" when unset, so check descriptionTranslationIdSpecified before treating an empty
    /// value as a real id.
    /// </summary>
    private string _descriptionTranslationId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"descriptionTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descriptionTranslationId
    {
      get { return _descriptionTranslationId ?? ""; }
      set { _descriptionTranslationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descriptionTranslationIdSpecified
    {
      get { return _descriptionTranslationId != null; }
      // True stores "" only when the value is unset, and false clears it. Calls that match the
      // current state do nothing.
      set { if (value == (_descriptionTranslationId == null)) _descriptionTranslationId = value ? this.descriptionTranslationId : (string)null; }
    }
    private bool ShouldSerializedescriptionTranslationId() { return descriptionTranslationIdSpecified; }
    private void ResetdescriptionTranslationId() { descriptionTranslationIdSpecified = false; }

    /// <summary>
    /// This is field 2 although the description id comes first as field 1; tags, not names or
    /// order, identify members.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// The setter stores the given object, so editing that object afterwards also changes this
    /// product's price. Null means no price is written.
    /// </summary>
    private ZenvalorStorePriceProto _price;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ZenvalorStorePriceProto price
    {
      get { return _price; }
      set { _price = value; }
    }
    /// <summary>
    /// Field 4 follows the same optional-string rules: "" when unset, written only while
    /// titleTranslationIdSpecified is true.
    /// </summary>
    private string _titleTranslationId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"titleTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string titleTranslationId
    {
      get { return _titleTranslationId ?? ""; }
      set { _titleTranslationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleTranslationIdSpecified
    {
      get { return _titleTranslationId != null; }
      set { if (value == (_titleTranslationId == null)) _titleTranslationId = value ? this.titleTranslationId : (string)null; }
    }
    private bool ShouldSerializetitleTranslationId() { return titleTranslationIdSpecified; }
    private void ResettitleTranslationId() { titleTranslationIdSpecified = false; }

    /// <summary>
    /// Preserves fields this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
