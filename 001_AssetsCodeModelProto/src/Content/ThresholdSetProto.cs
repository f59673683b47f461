/*
 * Groups EventThresholdSetEntryProto markers under an optional id as a protobuf-net message. The
 * thresholds list is field 1 and the id is field 2, and entries keep the order in which they were
 * read.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ThresholdSetProto")]
  public class ThresholdSetProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Never null and cannot be replaced; an empty list writes nothing for field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EventThresholdSetEntryProto> _thresholds = new global::System.Collections.Generic.List<EventThresholdSetEntryProto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"thresholds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EventThresholdSetEntryProto> thresholds
    {
      get { return _thresholds; }
    }
  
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
    /// Keeps undeclared fields so they survive round trips.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
