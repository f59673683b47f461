/*
 * Describes one threshold marker as a protobuf-net message. It holds asset bundle references for
 * the arrow and icon, a color string, a title id, a float position on a bar and a
 * ThresholdGradeEnumProto grade, and ThresholdSetProto holds a list of these. Each scalar keeps a
 * nullable backing field plus a Specified flag, so an unset value stays apart from an empty or
 * zero one. The two asset references use null as absent.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventThresholdSetEntryProto")]
  public class EventThresholdSetEntryProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null when absent: the serializer omits it and readers get null, not an empty entry, so
    /// callers must check before use.
    /// </summary>
    private AssetBundleEntryProto _arrow;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"arrow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AssetBundleEntryProto arrow
    {
      get { return _arrow; }
      set { _arrow = value; }
    }
    private string _color;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string color
    {
      get { return _color ?? ""; }
      set { _color = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool colorSpecified
    {
      get { return _color != null; }
      // As with every Specified flag here, true on an unset color stores "" and false clears it. A
      // call matching the current state changes nothing.
      set { if (value == (_color == null)) _color = value ? this.color : (string)null; }
    }
    private bool ShouldSerializecolor() { return colorSpecified; }
    private void Resetcolor() { colorSpecified = false; }

    private AssetBundleEntryProto _icon;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AssetBundleEntryProto icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _titleId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string titleId
    {
      get { return _titleId ?? ""; }
      set { _titleId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleIdSpecified
    {
      get { return _titleId != null; }
      set { if (value == (_titleId == null)) _titleId = value ? this.titleId : (string)null; }
    }
    private bool ShouldSerializetitleId() { return titleIdSpecified; }
    private void ResettitleId() { titleIdSpecified = false; }

    /// <summary>
    /// Nullable so that a marker with no position is distinct from one placed at 0.
    /// </summary>
    private float? _positionOnBar;
    /// <summary>
    /// FixedSize stores the float as four bytes whatever its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"positionOnBar", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float positionOnBar
    {
      get { return _positionOnBar ?? default(float); }
      set { _positionOnBar = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool positionOnBarSpecified
    {
      get { return _positionOnBar != null; }
      set { if (value == (_positionOnBar == null)) _positionOnBar = value ? this.positionOnBar : (float?)null; }
    }
    private bool ShouldSerializepositionOnBar() { return positionOnBarSpecified; }
    private void ResetpositionOnBar() { positionOnBarSpecified = false; }

    private ThresholdGradeEnumProto? _type;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ThresholdGradeEnumProto type
    {
      // When unset, the getter reports BRONZE_THRESHOLD, so an absent grade reads the same as an
      // explicit bronze; only typeSpecified tells them apart.
      get { return _type ?? ThresholdGradeEnumProto.BRONZE_THRESHOLD; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      // Setting true on an unset grade stores BRONZE_THRESHOLD, the getter's fallback, so it will
      // then be written.
      set { if (value == (_type == null)) _type = value ? this.type : (ThresholdGradeEnumProto?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Holds unknown fields read from the wire so they survive a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
