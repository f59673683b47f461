/*
 * Maps a Protocol Buffers message holding a repeated list of OfferPackTriggerParamMsg entries
 * (field 1) and an optional OfferPackTriggerEnumProto value (field 2), using protobuf-net. The
 * enum keeps a nullable backing value, so an absent value can be told apart from the ELO member it
 * reads as by default.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferPackTriggerMsg")]
  public partial class OfferPackTriggerMsg : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<OfferPackTriggerParamMsg> _params = new global::System.Collections.Generic.List<OfferPackTriggerParamMsg>();
    /// <summary>
    /// Null when unset. Because of TwosComplement, the enum is written as its underlying integer in
    /// plain varint form.
    /// </summary>
    private OfferPackTriggerEnumProto? _triggerType;
    
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<OfferPackTriggerParamMsg> @params
    {
      get { return _params; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"triggerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public OfferPackTriggerEnumProto triggerType
    {
      // An absent trigger reads as ELO, so check triggerTypeSpecified before treating ELO as a
      // real choice.
      get { return _triggerType ?? OfferPackTriggerEnumProto.ELO; }
      set { _triggerType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool triggerTypeSpecified {
      get { return _triggerType != null; }
      set {
        if (value == (_triggerType == null))
          _triggerType = value ? this.triggerType : (OfferPackTriggerEnumProto?)null;
      }
    }
    private bool ShouldSerializetriggerType() { return triggerTypeSpecified; }
    private void ResettriggerType() { triggerTypeSpecified = false; }
    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
