/*
 * Maps a Protocol Buffers message of two optional integers, max as field 1 and min as field 2,
 * using protobuf-net. Each keeps a nullable backing value, so an unset bound reads as 0 but is not
 * written. Its Specified flag reports and toggles that presence. Unmapped incoming fields go to
 * the extension object.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerPaymentRangeMsg")]
  public partial class PlayerPaymentRangeMsg : global::ProtoBuf.IExtensible {
    private int? _max;
    private int? _min;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max
    {
      get { return _max ?? default(int); }
      // Any assignment, 0 included, marks max present, so max = 0 is serialized while an untouched
      // max is not.
      set { _max = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxSpecified
    {
      get { return _max != null; }
      set { if (value == (_max == null)) _max = value ? this.max : (int?)null; }
    }
    private bool ShouldSerializemax() { return maxSpecified; }
    private void Resetmax() { maxSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int min
    {
      get { return _min ?? default(int); }
      set { _min = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minSpecified
    {
      get { return _min != null; }
      // With min unset, minSpecified = true stores 0. Setting minSpecified = false after min = 10
      // clears the field back to absent, and it reads as 0 again.
      set { if (value == (_min == null)) _min = value ? this.min : (int?)null; }
    }
    private bool ShouldSerializemin() { return minSpecified; }
    private void Resetmin() { minSpecified = false; }
    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
