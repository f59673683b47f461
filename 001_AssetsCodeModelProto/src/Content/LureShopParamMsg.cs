/*
 * Maps a Protocol Buffers message that pairs an optional string id (field 1) with a repeated list
 * of LureShopParamRangeMsg entries (field 2), using protobuf-net. The id tracks presence through a
 * nullable field and its Specified flag. The list is allocated up front and filled in place during
 * deserialization.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureShopParamMsg")]
  public partial class LureShopParamMsg : global::ProtoBuf.IExtensible {
    private string _id;
    /// <summary>
    /// Never null and has no setter; callers add or clear entries instead of assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LureShopParamRangeMsg> _ranges = new global::System.Collections.Generic.List<LureShopParamRangeMsg>();

    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified {
      get { return _id != null; }
      set {
        // Setting idSpecified true on an unset id stores "", making an empty id present and
        // written.
        if (value == (_id == null))
          _id = value ? this.id : (string)null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, Name=@"ranges", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LureShopParamRangeMsg> ranges
    {
      get { return _ranges; }
    }
    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
