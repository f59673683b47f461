/*
 * Maps a Protocol Buffers message with protobuf-net attributes, carrying seven optional fields
 * numbered 1 to 7. Each field keeps a nullable backing value, so the code can tell an unset field
 * from one set to its default value. The public property reads through to a default, and the
 * Specified property reports and toggles presence. The private ShouldSerialize and Reset methods
 * answer the same presence question for protobuf-net and component-model tools. Incoming field
 * numbers that this class does not map are kept in the extension object, so a read followed by a
 * write passes them back out.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventPerkGoalMsg")]
  public partial class EventPerkGoalMsg : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null means the field was absent on the wire or never set. Any assignment through bestOf,
    /// even false, makes the field present, and it is then written.
    /// </summary>
    private bool? _bestOf;
    private string _id;
    private int? _limit;
    private string _paramsAmount;
    private string _perkId;
    private int? _points;
    private string _translationId;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bestOf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bestOf
    {
      get { return _bestOf ?? default(bool); }
      set { _bestOf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bestOfSpecified
    {
      get { return _bestOf != null; }
      // This acts only when the request changes presence. Setting true while null stores the
      // current getter value, false, so an explicit false is written. Setting false while present
      // clears it. Any other combination leaves the stored value alone: with true stored,
      // bestOfSpecified = true keeps true.
      set { if (value == (_bestOf == null)) _bestOf = value ? this.bestOf : (bool?)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by name and skips writing the field when it returns false, so
    /// absence survives a serialize and deserialize round trip.
    /// </summary>
    private bool ShouldSerializebestOf() { return bestOfSpecified; }
    private void ResetbestOf() { bestOfSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      // An absent id reads as an empty string, so an empty result cannot be used to test presence;
      // use idSpecified for that. Assigning null makes the field absent again.
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified {
      get { return _id != null; }
      set {
        if (value == (_id == null))
          _id = value ? this.id : (string)null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// TwosComplement writes the int as a plain varint: zero and small positive limits take one
    /// byte, while any negative value takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limit
    {
      get { return _limit ?? default(int); }
      set { _limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool limitSpecified
    {
      get { return _limit != null; }
      // With _limit null, limitSpecified = true stores 0, so a 0 is then serialized. Setting
      // limitSpecified = false after limit = 5 clears the field, and the 5 is lost.
      set { if (value == (_limit == null)) _limit = value ? this.limit : (int?)null; }
    }
    private bool ShouldSerializelimit() { return limitSpecified; }
    private void Resetlimit() { limitSpecified = false; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"paramsAmount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string paramsAmount {
      get { return _paramsAmount ?? ""; }
      set { _paramsAmount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool paramsAmountSpecified {
      get { return _paramsAmount != null; }
      set {
        if (value == (_paramsAmount == null))
          _paramsAmount = value ? this.paramsAmount : (string)null;
      }
    }
    private bool ShouldSerializeparamsAmount() { return paramsAmountSpecified; }
    private void ResetparamsAmount() { paramsAmountSpecified = false; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"perkId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string perkId {
      get { return _perkId ?? ""; }
      set { _perkId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool perkIdSpecified {
      get { return _perkId != null; }
      set {
        if (value == (_perkId == null))
          _perkId = value ? this.perkId : (string)null;
      }
    }
    /// <summary>
    /// The same by-name hook as the other fields; an unset perkId is left out of the output
    /// entirely rather than written as an empty string.
    /// </summary>
    private bool ShouldSerializeperkId() { return perkIdSpecified; }
    private void ResetperkId() { perkIdSpecified = false; }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int points
    {
      // An absent points value reads as 0, exactly like an explicit 0; only pointsSpecified
      // separates the two.
      get { return _points ?? default(int); }
      set { _points = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pointsSpecified
    {
      get { return _points != null; }
      set { if (value == (_points == null)) _points = value ? this.points : (int?)null; }
    }
    private bool ShouldSerializepoints() { return pointsSpecified; }
    private void Resetpoints() { pointsSpecified = false; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string translationId {
      get { return _translationId ?? ""; }
      set { _translationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool translationIdSpecified {
      get { return _translationId != null; }
      set {
        // An unset translationId made present this way becomes "", which is then written as an
        // empty string field.
        if (value == (_translationId == null))
          _translationId = value ? this.translationId : (string)null;
      }
    }
    private bool ShouldSerializetranslationId() { return translationIdSpecified; }
    private void ResettranslationId() { translationIdSpecified = false; }
    #region Implementation of IExtensible
    /// <summary>
    /// Hands protobuf-net the store for unrecognised fields. With createIfMissing false it may
    /// return null; with true it allocates the store on first use and keeps it in extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
