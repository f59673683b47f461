/*
 * Carries one buff definition: string ids and translation keys, a duel-availability flag, two
 * floats, a buff type enum and two nested asset bundle entries, mapped to protobuf fields 1 to 11.
 * Scalar fields use a nullable backing store with a Specified, ShouldSerialize and Reset trio, so
 * presence survives a round trip. When a field is absent, the getters return "", false, 0 or
 * LURE_LEVEL. The two nested messages are plain references, and null itself marks them as absent.
 * Unmapped fields are kept in the extension object.
 */
namespace Assets.Code.Model.Proto.Content {
  using global::System;
  using pb = global::ProtoBuf;
  
  
  [global::System.Serializable, pb::ProtoContract(Name=@"BuffMsg")]
  public class BuffMsg : pb::IExtensible {
    
    /// <summary>
    /// Stays null until a value is assigned or read from the stream. The getter reports false both
    /// when the field is absent and when it is an explicit false, so callers that must tell these
    /// apart check availableInDuelSpecified.
    /// </summary>
    private bool? _availableInDuel;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"availableInDuel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool availableInDuel {
      get { return _availableInDuel ?? default(bool); }
      set { _availableInDuel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool availableInDuelSpecified {
      get { return _availableInDuel != null; }
      // The test value == (field == null) is true exactly when the call would change presence.
      // Setting true stores the current default (false), and setting false on a present field
      // clears it back to null.
      set { if (value == (_availableInDuel == null)) _availableInDuel = value ? this.availableInDuel : (bool?)null; }
    }
    /// <summary>
    /// protobuf-net consults this to decide whether to write field 1, so a flag that was never
    /// assigned is omitted rather than written as false.
    /// </summary>
    private bool ShouldSerializeavailableInDuel() { return availableInDuelSpecified; }
    /// <summary>
    /// Returns the field to absent by going through the Specified setter, which nulls the backing
    /// store.
    /// </summary>
    private void ResetavailableInDuel() { availableInDuelSpecified = false; }
    
    /// <summary>
    /// FixedSize sends the float as a fixed 4-byte value.
    /// </summary>
    private float? _hcPricing;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"hcPricing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hcPricing {
      get { return _hcPricing ?? default(float); }
      set { _hcPricing = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hcPricingSpecified {
      get { return _hcPricing != null; }
      set { if (value == (_hcPricing == null)) _hcPricing = value ? this.hcPricing : (float?)null; }
    }
    private bool ShouldSerializehcPricing() { return hcPricingSpecified; }
    private void ResethcPricing() { hcPricingSpecified = false; }
    
    private string _hintTranslationId;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"hintTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string hintTranslationId {
      get { return _hintTranslationId ?? ""; }
      set { _hintTranslationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hintTranslationIdSpecified {
      get { return _hintTranslationId != null; }
      set { if (value == (_hintTranslationId == null)) _hintTranslationId = value ? this.hintTranslationId : (string)null; }
    }
    private bool ShouldSerializehintTranslationId() { return hintTranslationIdSpecified; }
    private void ResethintTranslationId() { hintTranslationIdSpecified = false; }
    
    /// <summary>
    /// Through id, an absent value and "" look the same; only idSpecified tells them apart.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    
    /// <summary>
    /// There is no Specified property here because null is the absent state. The getter hands back
    /// null as is, so callers must check it before use.
    /// </summary>
    private Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _largeIconAssetBundleEntry = null;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"largeIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIconAssetBundleEntry {
      get { return _largeIconAssetBundleEntry; }
      set { _largeIconAssetBundleEntry = value; }
    }
    
    private string _lockId;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"lockId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lockId {
      get { return _lockId ?? ""; }
      set { _lockId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lockIdSpecified {
      get { return _lockId != null; }
      set { if (value == (_lockId == null)) _lockId = value ? this.lockId : (string)null; }
    }
    private bool ShouldSerializelockId() { return lockIdSpecified; }
    private void ResetlockId() { lockIdSpecified = false; }
    
    /// <summary>
    /// An unset modifier reads as 0. If a real modifier can also be 0, only modifierSpecified shows
    /// whether one was sent.
    /// </summary>
    private float? _modifier;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"modifier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float modifier {
      get { return _modifier ?? default(float); }
      set { _modifier = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool modifierSpecified {
      get { return _modifier != null; }
      set { if (value == (_modifier == null)) _modifier = value ? this.modifier : (float?)null; }
    }
    private bool ShouldSerializemodifier() { return modifierSpecified; }
    private void Resetmodifier() { modifierSpecified = false; }
    
    private string _modifierTranslationId;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"modifierTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string modifierTranslationId {
      get { return _modifierTranslationId ?? ""; }
      set { _modifierTranslationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool modifierTranslationIdSpecified {
      get { return _modifierTranslationId != null; }
      set { if (value == (_modifierTranslationId == null)) _modifierTranslationId = value ? this.modifierTranslationId : (string)null; }
    }
    private bool ShouldSerializemodifierTranslationId() { return modifierTranslationIdSpecified; }
    private void ResetmodifierTranslationId() { modifierTranslationIdSpecified = false; }
    
    /// <summary>
    /// As with largeIconAssetBundleEntry, null means field 9 is absent and nothing is written for
    /// it.
    /// </summary>
    private Assets.Code.Model.Proto.Content.AssetBundleEntryMsg _smallIconAssetBundleEntry = null;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"smallIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg smallIconAssetBundleEntry {
      get { return _smallIconAssetBundleEntry; }
      set { _smallIconAssetBundleEntry = value; }
    }
    
    private string _translationId;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string translationId {
      get { return _translationId ?? ""; }
      set { _translationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool translationIdSpecified {
      get { return _translationId != null; }
      set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; }
    }
    private bool ShouldSerializetranslationId() { return translationIdSpecified; }
    private void ResettranslationId() { translationIdSpecified = false; }
    
    /// <summary>
    /// Stored nullable and written with TwosComplement as a varint of the enum's underlying
    /// integer.
    /// </summary>
    private Assets.Code.Model.Proto.Content.BuffTypeEnumProto? _type;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Assets.Code.Model.Proto.Content.BuffTypeEnumProto type {
      // An absent type reads as LURE_LEVEL. Code that branches on type therefore cannot tell "not
      // sent" from an explicit LURE_LEVEL without checking typeSpecified.
      get { return _type ?? Assets.Code.Model.Proto.Content.BuffTypeEnumProto.LURE_LEVEL; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified {
      get { return _type != null; }
      // For example, typeSpecified = true on an absent field stores LURE_LEVEL and marks it
      // present, and typeSpecified = false then sets it back to null.
      set { if (value == (_type == null)) _type = value ? this.type : (Assets.Code.Model.Proto.Content.BuffTypeEnumProto?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    
    /// <summary>
    /// Holds fields from the stream that this class does not map, so they are written back on
    /// re-serialization. It is created on first request when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
