/*
 * Holds one challenge definition as a protobuf-net message with thirteen optional fields, tagged 1
 * to 13, plus a store for fields it does not declare. Each int or string field keeps a nullable
 * backing value, where null means absent on the wire. Its public getter turns absence into 0 or an
 * empty string, and a paired ...Specified flag exposes and changes presence. Private
 * ShouldSerialize/Reset methods, which protobuf-net finds by name, leave absent fields out of the
 * output. The nested levels field has no flag and marks absence by null alone.
 */
namespace Assets.Code.Model.Proto.Content {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeProto")]
  public partial class ChallengeProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Leaves every backing field null, so a fresh instance writes an empty message and every
    /// getter returns its default.
    /// </summary>
    public ChallengeProto() {}
    
    /// <summary>
    /// Null marks the field absent, and reading bucketsSize then yields 0, so only
    /// bucketsSizeSpecified tells a missing value from a stored 0.
    /// </summary>
    private int? _bucketsSize = null;
    /// <summary>
    /// Tag 1 is this field's identity on the wire, and changing it stops data written with tag 1
    /// from landing here. TwosComplement writes a plain varint, so a negative value takes ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bucketsSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bucketsSize
    {
      get { return _bucketsSize ?? default(int); }
      // Any assignment, 0 included, marks the field present, so that value is then written out.
      set { _bucketsSize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bucketsSizeSpecified
    {
      get { return _bucketsSize != null; }
      set
      {
        // Acts only when the requested state differs from the current one. Setting true on an
        // absent field stores the getter's default 0, which is then serialized. Setting false on a
        // present field clears it to null. Any other call returns with nothing changed.
        if (value != (_bucketsSize == null)) return;
        _bucketsSize = value ? this.bucketsSize : (int?)null;
      }
    }
    /// <summary>
    /// protobuf-net calls this before writing tag 1 and skips the field when it returns false; the
    /// Reset method below clears presence through the same flag.
    /// </summary>
    private bool ShouldSerializebucketsSize() { return bucketsSizeSpecified; }
    private void ResetbucketsSize() { bucketsSizeSpecified = false; }
    
    /// <summary>
    /// Follows the bucketsSize pattern with an empty-string default. Assigning null through the
    /// setter makes the field absent again, while assigning "" keeps it present and writes an empty
    /// string.
    /// </summary>
    private string _description = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string description
    {
      get { return _description ?? ""; }
      set { _description = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descriptionSpecified
    {
      get { return _description != null; }
      set
      {
        // Setting true on a null description stores "", so an empty string is then serialized.
        if (value != (_description == null)) return;
        _description = value ? this.description : (string)null;
      }
    }
    private bool ShouldSerializedescription() { return descriptionSpecified; }
    private void Resetdescription() { descriptionSpecified = false; }
    
    /// <summary>
    /// Tag 3 reads as 0 when absent, like bucketsSize, so durationSpecified is needed to tell that
    /// from a stored 0.
    /// </summary>
    private int? _duration = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int duration
    {
      get { return _duration ?? default(int); }
      set { _duration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool durationSpecified
    {
      get { return _duration != null; }
      set
      {
        if (value != (_duration == null)) return;
        _duration = value ? this.duration : (int?)null;
      }
    }
    private bool ShouldSerializeduration() { return durationSpecified; }
    private void Resetduration() { durationSpecified = false; }
    
    /// <summary>
    /// endTime (tag 4) and startTime (tag 12) are independent optional ints, and nothing here
    /// checks their order or relates them to duration.
    /// </summary>
    private int? _endTime = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime ?? default(int); }
      set { _endTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool endTimeSpecified
    {
      get { return _endTime != null; }
      set
      {
        if (value != (_endTime == null)) return;
        _endTime = value ? this.endTime : (int?)null;
      }
    }
    private bool ShouldSerializeendTime() { return endTimeSpecified; }
    private void ResetendTime() { endTimeSpecified = false; }
    
    /// <summary>
    /// fish, fishery, header, id, rewardsId and shopBundleId repeat the description pattern with
    /// tags 5, 6, 7, 8, 10 and 11.
    /// </summary>
    private string _fish = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string fish
    {
      get { return _fish ?? ""; }
      set { _fish = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fishSpecified
    {
      get { return _fish != null; }
      set
      {
        if (value != (_fish == null)) return;
        _fish = value ? this.fish : (string)null;
      }
    }
    private bool ShouldSerializefish() { return fishSpecified; }
    private void Resetfish() { fishSpecified = false; }
    
    private string _fishery = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fishery", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string fishery
    {
      get { return _fishery ?? ""; }
      set { _fishery = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fisherySpecified
    {
      get { return _fishery != null; }
      set
      {
        if (value != (_fishery == null)) return;
        _fishery = value ? this.fishery : (string)null;
      }
    }
    private bool ShouldSerializefishery() { return fisherySpecified; }
    private void Resetfishery() { fisherySpecified = false; }
    
    private string _header = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"header", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string header
    {
      get { return _header ?? ""; }
      set { _header = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool headerSpecified
    {
      get { return _header != null; }
      set
      {
        if (value != (_header == null)) return;
        _header = value ? this.header : (string)null;
      }
    }
    private bool ShouldSerializeheader() { return headerSpecified; }
    private void Resetheader() { headerSpecified = false; }
    
    private string _id = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set
      {
        if (value != (_id == null)) return;
        _id = value ? this.id : (string)null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    
    /// <summary>
    /// This is a nested message with no Specified flag or ShouldSerialize method, so null alone
    /// makes protobuf-net skip tag 9. The getter returns null rather than a default instance, so
    /// callers must check it before use.
    /// </summary>
    private PlayerLevelRangeProto _levels = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerLevelRangeProto levels
    {
      get { return _levels; }
      set { _levels = value; }
    }
    
    private string _rewardsId = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rewardsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardsId
    {
      get { return _rewardsId ?? ""; }
      set { _rewardsId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardsIdSpecified
    {
      get { return _rewardsId != null; }
      set
      {
        if (value != (_rewardsId == null)) return;
        _rewardsId = value ? this.rewardsId : (string)null;
      }
    }
    private bool ShouldSerializerewardsId() { return rewardsIdSpecified; }
    private void ResetrewardsId() { rewardsIdSpecified = false; }
    
    private string _shopBundleId = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"shopBundleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string shopBundleId
    {
      get { return _shopBundleId ?? ""; }
      set { _shopBundleId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shopBundleIdSpecified
    {
      get { return _shopBundleId != null; }
      set
      {
        if (value != (_shopBundleId == null)) return;
        _shopBundleId = value ? this.shopBundleId : (string)null;
      }
    }
    private bool ShouldSerializeshopBundleId() { return shopBundleIdSpecified; }
    private void ResetshopBundleId() { shopBundleIdSpecified = false; }
    
    private int? _startTime = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startTime
    {
      get { return _startTime ?? default(int); }
      set { _startTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool startTimeSpecified
    {
      get { return _startTime != null; }
      set
      {
        if (value != (_startTime == null)) return;
        _startTime = value ? this.startTime : (int?)null;
      }
    }
    private bool ShouldSerializestartTime() { return startTimeSpecified; }
    private void ResetstartTime() { startTimeSpecified = false; }
    
    /// <summary>
    /// Tag 13 is the highest declared here; tags read from input outside 1 to 13 go to the
    /// extension object instead of any property.
    /// </summary>
    private int? _topSize = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"topSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int topSize
    {
      get { return _topSize ?? default(int); }
      set { _topSize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool topSizeSpecified
    {
      get { return _topSize != null; }
      set
      {
        if (value != (_topSize == null)) return;
        _topSize = value ? this.topSize : (int?)null;
      }
    }
    private bool ShouldSerializetopSize() { return topSizeSpecified; }
    private void ResettopSize() { topSizeSpecified = false; }
    
    /// <summary>
    /// Holds fields read from input whose tags this class does not declare, so they survive a
    /// read-then-write round trip. It stays null until protobuf-net asks for it with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit implementation, reached only through IExtensible. The field is passed by
    /// ref so the helper can create and store it on first need.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
