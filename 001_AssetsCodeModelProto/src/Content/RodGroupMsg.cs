/*
 * Describes a rod group through three repeated fields (fishery strings, guaranteed rod entries and
 * random level values) and an optional MinMaxMsg amount, as protobuf fields 1 to 4. The lists are
 * read-only properties that are never null, and reading appends into them. The amount reference
 * uses null for absence.
 */
namespace Assets.Code.Model.Proto.Content {
  using global::System;
  using pb = global::ProtoBuf;
  
  
  [global::System.Serializable, pb::ProtoContract(Name=@"RodGroupMsg")]
  public class RodGroupMsg : pb::IExtensible {
    
    /// <summary>
    /// Filled by appending each string read from field 1. Duplicates and order are kept as read,
    /// and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fisheries = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"fisheries", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> fisheries {
      get { return _fisheries; }
    }
    
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GuaranteedRodMsg> _guaranteedRods = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GuaranteedRodMsg>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"guaranteedRods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GuaranteedRodMsg> guaranteedRods {
      get { return _guaranteedRods; }
    }
    
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RandomValueMsg> _levels = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RandomValueMsg>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RandomValueMsg> levels {
      get { return _levels; }
    }
    
    /// <summary>
    /// Null means field 4 is absent; the getter returns null as is, and nothing is written for it.
    /// </summary>
    private Assets.Code.Model.Proto.Content.MinMaxMsg _randomAmount = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"randomAmount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Assets.Code.Model.Proto.Content.MinMaxMsg randomAmount {
      get { return _randomAmount; }
      set { _randomAmount = value; }
    }
    
    /// <summary>
    /// Preserves unmapped fields so that a read followed by a write keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
