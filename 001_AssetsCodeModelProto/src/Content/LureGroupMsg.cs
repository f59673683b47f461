/*
 * Groups lures under an optional amount, an optional fishery condition, an id and two repeated
 * lists of expected card amounts and guaranteed ranks, as protobuf fields 1 to 5. Scalars use a
 * nullable backing field plus a Specified property. The nested fishery message uses null for
 * absence. The two lists always exist but may be empty.
 */
namespace Assets.Code.Model.Proto.Content {
  using global::System;
  using pb = global::ProtoBuf;
  
  
  [global::System.Serializable, pb::ProtoContract(Name=@"LureGroupMsg")]
  public class LureGroupMsg : pb::IExtensible {
    
    private int? _amount;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount {
      get { return _amount ?? default(int); }
      set { _amount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool amountSpecified {
      get { return _amount != null; }
      // Setting true on an absent amount stores 0 and marks it present; setting false on a present
      // one clears it.
      set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; }
    }
    private bool ShouldSerializeamount() { return amountSpecified; }
    private void Resetamount() { amountSpecified = false; }
    
    /// <summary>
    /// Created with the instance and never replaced, so it is never null. Deserializing appends
    /// each element read from field 2, and an empty list writes nothing. Callers add or clear items
    /// in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExpectedCardAmountMsg> _expectedCardAmounts = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExpectedCardAmountMsg>();
    /// <summary>
    /// Has no IsRequired setting and no Specified property, because a repeated field has no
    /// presence apart from its element count.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"expectedCardAmounts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExpectedCardAmountMsg> expectedCardAmounts {
      get { return _expectedCardAmounts; }
    }
    
    /// <summary>
    /// Null means field 3 is absent and is returned as is. Callers must check it before reading the
    /// condition.
    /// </summary>
    private Assets.Code.Model.Proto.Content.FisheryConditionMsg _fishery = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"fishery", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Assets.Code.Model.Proto.Content.FisheryConditionMsg fishery {
      get { return _fishery; }
      set { _fishery = value; }
    }
    
    /// <summary>
    /// Behaves like expectedCardAmounts: it is read-only, starts empty, and field 4 entries are
    /// appended to it in order during reading.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GuaranteedRankMsg> _guaranteedRanks = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GuaranteedRankMsg>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"guaranteedRanks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GuaranteedRankMsg> guaranteedRanks {
      get { return _guaranteedRanks; }
    }
    
    private string _id;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified {
      get { return _id != null; }
      // Storing "" through idSpecified = true makes field 5 present with an empty id.
      set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    
    /// <summary>
    /// Holds unmapped fields so a read and write round trip keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
