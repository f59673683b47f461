/*
 * Wraps an EventProto with run settings as a protobuf-net message. It holds an integer
 * acceptanceBuffer, duration and player bounds, first and last run dates as DateProto, an id and a
 * PlayerLevelRangeProto. The numbers and the id are optional scalars in nullable fields with
 * Specified flags, so an unset value is distinct from 0 or "". The dates, range and event are
 * nested messages where null means absent. The class only stores values and enforces no relation
 * between the player bounds or between the two dates.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReventProto")]
  public class ReventProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An unset value reads as 0, the same as an explicit 0, so use acceptanceBufferSpecified to
    /// tell them apart before relying on it.
    /// </summary>
    private int? _acceptanceBuffer;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acceptanceBuffer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int acceptanceBuffer
    {
      get { return _acceptanceBuffer ?? default(int); }
      set { _acceptanceBuffer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool acceptanceBufferSpecified
    {
      get { return _acceptanceBuffer != null; }
      // True on an unset value stores 0 so it is written; false returns it to null so the
      // serializer skips it.
      set { if (value == (_acceptanceBuffer == null)) _acceptanceBuffer = value ? this.acceptanceBuffer : (int?)null; }
    }
    private bool ShouldSerializeacceptanceBuffer() { return acceptanceBufferSpecified; }
    private void ResetacceptanceBuffer() { acceptanceBufferSpecified = false; }

    /// <summary>
    /// Any assignment, including 0 or a negative number, marks duration as set; only
    /// durationSpecified = false or Resetduration clears it.
    /// </summary>
    private int? _duration;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_duration == null)) _duration = value ? this.duration : (int?)null; }
    }
    private bool ShouldSerializeduration() { return durationSpecified; }
    private void Resetduration() { durationSpecified = false; }

    /// <summary>
    /// Written with @ because event is a C# keyword, while the wire name stays "event". Null means
    /// no nested event. The setter stores the given reference, so later changes through that
    /// reference show up in this message.
    /// </summary>
    private EventProto _event;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"event", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EventProto @event
    {
      get { return _event; }
      set { _event = value; }
    }
    /// <summary>
    /// Null when no first run date was sent; there is no Specified flag, so test for null.
    /// </summary>
    private DateProto _firstRunDate;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"firstRunDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DateProto firstRunDate
    {
      get { return _firstRunDate; }
      set { _firstRunDate = value; }
    }
    /// <summary>
    /// Field 5 of this message. An unset id reads as "", and idSpecified tells it apart from an
    /// empty one.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private DateProto _lastRunDate;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastRunDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DateProto lastRunDate
    {
      get { return _lastRunDate; }
      set { _lastRunDate = value; }
    }
    /// <summary>
    /// Unset reads as 0, which cannot be told from an explicit 0 limit without
    /// maxAllowedPlayersSpecified.
    /// </summary>
    private int? _maxAllowedPlayers;
    /// <summary>
    /// TwosComplement encodes a negative count as ten bytes, and nothing limits the range beyond
    /// that of int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxAllowedPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxAllowedPlayers
    {
      get { return _maxAllowedPlayers ?? default(int); }
      set { _maxAllowedPlayers = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxAllowedPlayersSpecified
    {
      get { return _maxAllowedPlayers != null; }
      set { if (value == (_maxAllowedPlayers == null)) _maxAllowedPlayers = value ? this.maxAllowedPlayers : (int?)null; }
    }
    private bool ShouldSerializemaxAllowedPlayers() { return maxAllowedPlayersSpecified; }
    private void ResetmaxAllowedPlayers() { maxAllowedPlayersSpecified = false; }

    /// <summary>
    /// Same optional-int pattern as maxAllowedPlayers; check minExpectedPlayersSpecified before
    /// treating 0 as a real minimum.
    /// </summary>
    private int? _minExpectedPlayers;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"minExpectedPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minExpectedPlayers
    {
      get { return _minExpectedPlayers ?? default(int); }
      set { _minExpectedPlayers = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minExpectedPlayersSpecified
    {
      get { return _minExpectedPlayers != null; }
      set { if (value == (_minExpectedPlayers == null)) _minExpectedPlayers = value ? this.minExpectedPlayers : (int?)null; }
    }
    private bool ShouldSerializeminExpectedPlayers() { return minExpectedPlayersSpecified; }
    private void ResetminExpectedPlayers() { minExpectedPlayersSpecified = false; }

    /// <summary>
    /// Null when absent, so readers must check before using its bounds.
    /// </summary>
    private PlayerLevelRangeProto _range;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerLevelRangeProto range
    {
      get { return _range; }
      set { _range = value; }
    }
    /// <summary>
    /// Stores fields that were read but are not declared here, so re-serializing keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
