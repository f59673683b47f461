/*
 * Holds one starting-resource entry as a protobuf-net message: an optional amount at tag 1 and an
 * optional resource type at tag 2. Each has a null-means-absent backing value, a getter that
 * returns a default, a ...Specified flag and a ShouldSerialize/Reset pair.
 */
namespace Assets.Code.Model.Proto.Content {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartingResourceProto")]
  public partial class StartingResourceProto : global::ProtoBuf.IExtensible
  {
    public StartingResourceProto() {}
    
    private int? _amount = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount ?? default(int); }
      set { _amount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool amountSpecified
    {
      get { return _amount != null; }
      set
      {
        // The comparison is written the other way round from the other flags but behaves alike: it
        // returns when presence already matches, otherwise it stores 0 or clears to null.
        if (value == (_amount != null)) return;
        _amount = value ? this.amount : (int?)null;
      }
    }
    private bool ShouldSerializeamount() { return amountSpecified; }
    private void Resetamount() { amountSpecified = false; }
    
    private ResourceTypeEnumProto? _resource = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ResourceTypeEnumProto resource
    {
      // An absent resource reads as HARD_CURRENCY, the same as an explicit HARD_CURRENCY, so only
      // resourceSpecified tells them apart. Turning that flag on stores HARD_CURRENCY.
      get { return _resource ?? ResourceTypeEnumProto.HARD_CURRENCY; }
      set { _resource = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool resourceSpecified
    {
      get { return _resource != null; }
      set
      {
        if (value == (_resource != null)) return;
        _resource = value ? this.resource : (ResourceTypeEnumProto?)null;
      }
    }
    private bool ShouldSerializeresource() { return resourceSpecified; }
    private void Resetresource() { resourceSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
