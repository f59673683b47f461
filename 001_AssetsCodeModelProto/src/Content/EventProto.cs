/*
 * Holds one event's configuration as a protobuf-net message. It carries an id and the scalar
 * settings difficulty, showPriority and bucketGenerationBuffer, plus nested messages for start
 * times, lockits, asset bundles and a payment filter. It also carries repeated lists of time
 * tables, offerpacks, challenges, inbox messages, baskets and basket divisions. Optional scalars
 * live in nullable fields, so an unset value stays distinct from zero or an empty string, and the
 * paired Specified flags and ShouldSerialize/Reset methods report and clear that state. Nested
 * messages use null for absent, lists are created once and never replaced, and ReventProto carries
 * one of these as its event field.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventProto")]
  public class EventProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A null backing field means the id was never set or was cleared. The getter still returns ""
    /// in that case, so check idSpecified to tell an absent id from an empty one.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      // Acts only when the requested state differs from the current one. Setting true on an unset
      // id stores "" (the getter's fallback) so the id gets written, setting false drops it back
      // to null, and any other call leaves the value untouched.
      set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
    }
    /// <summary>
    /// Follows the ShouldSerialize naming convention so the serializer skips the id while it is
    /// unset; Resetid clears it through the same flag.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// This is field 11 even though it is declared second. The tag numbers, not the order in this
    /// class, identify fields on the wire, so renumbering would make existing data unreadable. Any
    /// assignment, even 0, marks the field as set.
    /// </summary>
    private int? _difficulty;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative difficulty takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty
    {
      get { return _difficulty ?? default(int); }
      set { _difficulty = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool difficultySpecified
    {
      get { return _difficulty != null; }
      set { if (value == (_difficulty == null)) _difficulty = value ? this.difficulty : (int?)null; }
    }
    private bool ShouldSerializedifficulty() { return difficultySpecified; }
    private void Resetdifficulty() { difficultySpecified = false; }

    /// <summary>
    /// Message-typed members have no Specified flag: null is the absent state and the serializer
    /// writes nothing for it, which DefaultValue(null) also tells designers.
    /// </summary>
    private EventStartInfoProto _timestamps;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timestamps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EventStartInfoProto timestamps
    {
      get { return _timestamps; }
      set { _timestamps = value; }
    }
    /// <summary>
    /// Readonly and created with the object, so this list is never null. With no setter, callers
    /// and deserialization add to or remove from this same instance rather than swapping it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TargetGroupInfoProto> _targetGroupTimeTable = new global::System.Collections.Generic.List<TargetGroupInfoProto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"targetGroupTimeTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TargetGroupInfoProto> targetGroupTimeTable
    {
      get { return _targetGroupTimeTable; }
    }
  
    private readonly global::System.Collections.Generic.List<EventDrivenOfferpackProto> _offerpacks = new global::System.Collections.Generic.List<EventDrivenOfferpackProto>();
    [global::ProtoBuf.ProtoMember(4, Name=@"offerpacks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EventDrivenOfferpackProto> offerpacks
    {
      get { return _offerpacks; }
    }
  
    private readonly global::System.Collections.Generic.List<EventDrivenChallengeProto> _challenges = new global::System.Collections.Generic.List<EventDrivenChallengeProto>();
    [global::ProtoBuf.ProtoMember(5, Name=@"challenges", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EventDrivenChallengeProto> challenges
    {
      get { return _challenges; }
    }
  
    private readonly global::System.Collections.Generic.List<EventInboxMessageProto> _inbox = new global::System.Collections.Generic.List<EventInboxMessageProto>();
    [global::ProtoBuf.ProtoMember(6, Name=@"inbox", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EventInboxMessageProto> inbox
    {
      get { return _inbox; }
    }
  
    private readonly global::System.Collections.Generic.List<EventBasketDivisionProto> _basketPartition = new global::System.Collections.Generic.List<EventBasketDivisionProto>();
    [global::ProtoBuf.ProtoMember(7, Name=@"basketPartition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EventBasketDivisionProto> basketPartition
    {
      get { return _basketPartition; }
    }
  
    private EventLockitsProto _eventLockits;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"eventLockits", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EventLockitsProto eventLockits
    {
      get { return _eventLockits; }
      set { _eventLockits = value; }
    }
    private EventAssetBundleEntriesProto _eventAssetBundles;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"eventAssetBundles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EventAssetBundleEntriesProto eventAssetBundles
    {
      get { return _eventAssetBundles; }
      set { _eventAssetBundles = value; }
    }
    private readonly global::System.Collections.Generic.List<EventBasketProto> _baskets = new global::System.Collections.Generic.List<EventBasketProto>();
    [global::ProtoBuf.ProtoMember(10, Name=@"baskets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EventBasketProto> baskets
    {
      get { return _baskets; }
    }
  
    private EventPaymentFilterProto _paymentFilter;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"paymentFilter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EventPaymentFilterProto paymentFilter
    {
      get { return _paymentFilter; }
      set { _paymentFilter = value; }
    }
    /// <summary>
    /// Unsigned, so values run from 0 to 4294967295. Like the other optional numbers, an unset
    /// value reads as 0.
    /// </summary>
    private uint? _bucketGenerationBuffer;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"bucketGenerationBuffer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint bucketGenerationBuffer
    {
      get { return _bucketGenerationBuffer ?? default(uint); }
      set { _bucketGenerationBuffer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bucketGenerationBufferSpecified
    {
      get { return _bucketGenerationBuffer != null; }
      set { if (value == (_bucketGenerationBuffer == null)) _bucketGenerationBuffer = value ? this.bucketGenerationBuffer : (uint?)null; }
    }
    private bool ShouldSerializebucketGenerationBuffer() { return bucketGenerationBufferSpecified; }
    private void ResetbucketGenerationBuffer() { bucketGenerationBufferSpecified = false; }

    /// <summary>
    /// Holds EventBasketDivision items, which is a different element type from the
    /// EventBasketDivisionProto list in basketPartition (field 7).
    /// </summary>
    private readonly global::System.Collections.Generic.List<EventBasketDivision> _basketLevelDivision = new global::System.Collections.Generic.List<EventBasketDivision>();
    [global::ProtoBuf.ProtoMember(14, Name=@"basketLevelDivision", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EventBasketDivision> basketLevelDivision
    {
      get { return _basketLevelDivision; }
    }
  
    /// <summary>
    /// Field 15 is the highest tag in this message, and any new member needs a number not already
    /// used here.
    /// </summary>
    private int? _showPriority;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"showPriority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showPriority
    {
      get { return _showPriority ?? default(int); }
      set { _showPriority = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showPrioritySpecified
    {
      get { return _showPriority != null; }
      set { if (value == (_showPriority == null)) _showPriority = value ? this.showPriority : (int?)null; }
    }
    private bool ShouldSerializeshowPriority() { return showPrioritySpecified; }
    private void ResetshowPriority() { showPrioritySpecified = false; }

    /// <summary>
    /// Keeps fields this class does not declare when reading, so they can be written back out.
    /// GetExtensionObject creates the store only when createIfMissing is true and none exists yet.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
