/*
 * Maps a Protocol Buffers message of four optional strings plus a repeated list of
 * FacebookStorePriceMsg entries, using protobuf-net field numbers 1 to 5. Each string keeps a
 * nullable backing field and reads as an empty string when unset. Its Specified flag is consulted
 * by the ShouldSerialize hook, so only set strings are written. The price list is created with the
 * object and only ever changed in place. Fields this class doesn't map are kept in the extension
 * object.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacebookProductMsg")]
  public partial class FacebookProductMsg : global::ProtoBuf.IExtensible {
    private string _descriptionTranslationId;
    private string _id;
    private string _imgUrl;
    /// <summary>
    /// Created once and never replaced, so prices is never null. On deserialize protobuf-net adds
    /// each incoming element to this list, so reading into an instance that already holds prices
    /// appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FacebookStorePriceMsg> _prices = new global::System.Collections.Generic.List<FacebookStorePriceMsg>();

    private string _titleTranslationId;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"descriptionTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descriptionTranslationId {
      get { return _descriptionTranslationId ?? ""; }
      set { _descriptionTranslationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descriptionTranslationIdSpecified {
      get { return _descriptionTranslationId != null; }
      set {
        // Only a change of presence acts. True on an unset value stores "", so an empty string is
        // written; false on a set value drops it.
        if (value == (_descriptionTranslationId == null))
          _descriptionTranslationId = value ? this.descriptionTranslationId : (string)null;
      }
    }
    private bool ShouldSerializedescriptionTranslationId() { return descriptionTranslationIdSpecified; }
    private void ResetdescriptionTranslationId() { descriptionTranslationIdSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified {
      get { return _id != null; }
      set {
        if (value == (_id == null))
          _id = value ? this.id : (string)null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"imgUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string imgUrl {
      // The getter never returns null, so imgUrl == "" holds both for an absent field and for one
      // set to an empty string; imgUrlSpecified tells them apart.
      get { return _imgUrl ?? ""; }
      set { _imgUrl = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool imgUrlSpecified {
      get { return _imgUrl != null; }
      set {
        if (value == (_imgUrl == null))
          _imgUrl = value ? this.imgUrl : (string)null;
      }
    }
    private bool ShouldSerializeimgUrl() { return imgUrlSpecified; }
    private void ResetimgUrl() { imgUrlSpecified = false; }

    /// <summary>
    /// This repeated field has no Specified flag. An empty list writes nothing, so an empty list
    /// and an absent field read back the same way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"prices", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FacebookStorePriceMsg> prices
    {
      get { return _prices; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"titleTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string titleTranslationId {
      get { return _titleTranslationId ?? ""; }
      set { _titleTranslationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleTranslationIdSpecified {
      get { return _titleTranslationId != null; }
      set {
        // Setting titleTranslationIdSpecified to false after assigning a title clears it to null,
        // so the title is not serialized.
        if (value == (_titleTranslationId == null))
          _titleTranslationId = value ? this.titleTranslationId : (string)null;
      }
    }
    private bool ShouldSerializetitleTranslationId() { return titleTranslationIdSpecified; }
    private void ResettitleTranslationId() { titleTranslationIdSpecified = false; }
    #region Implementation of IExtensible
    /// <summary>
    /// Creates the unknown-field store lazily when protobuf-net asks with createIfMissing true; it
    /// stays null for messages that carried no unmapped fields.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
