/*
 * Protobuf record for an event tied to a fishery, under tags 1 to 11. It holds int timing and
 * priority values, string ids, and two nested reference messages. Scalars are null-backed with
 * Specified flags and read 0 or "" when unset, while the nested references read null when absent.
 * Both a string basket (tag 2) and a nested basket reference (tag 9) are declared, and each is
 * serialized on its own.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FisheryEventProto")]
  public class FisheryEventProto : IExtensible
  {
    /// <summary>
    /// Varint int that reads 0 when unset. No unit or range is enforced here, so any int is stored
    /// as given.
    /// </summary>
    private int? _activeTime;
    [ProtoMember(1, Name=@"activeTime", DataFormat = DataFormat.TwosComplement)]
    public int activeTime { get { return _activeTime ?? default(int); } set { _activeTime = value; } }
    [XmlIgnore]
    public bool activeTimeSpecified { get { return _activeTime != null; } set { if (value == (_activeTime == null)) _activeTime = value ? this.activeTime : (int?)null; } }

    /// <summary>
    /// Null-backed string; presence is tracked separately from the nested basketRef under tag 9.
    /// </summary>
    private string _basket;
    [ProtoMember(2, Name=@"basket")]
    public string basket { get { return _basket ?? ""; } set { _basket = value; } }
    [XmlIgnore]
    public bool basketSpecified { get { return _basket != null; } set { if (value == (_basket == null)) _basket = value ? this.basket : (string)null; } }

    private string _fisheryId;
    [ProtoMember(3, Name=@"fisheryId")]
    public string fisheryId { get { return _fisheryId ?? ""; } set { _fisheryId = value; } }
    [XmlIgnore]
    public bool fisheryIdSpecified { get { return _fisheryId != null; } set { if (value == (_fisheryId == null)) _fisheryId = value ? this.fisheryId : (string)null; } }

    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Varint int; unset and 0 read the same unless levelDifficultySpecified is checked.
    /// </summary>
    private int? _levelDifficulty;
    [ProtoMember(5, Name=@"levelDifficulty", DataFormat = DataFormat.TwosComplement)]
    public int levelDifficulty { get { return _levelDifficulty ?? default(int); } set { _levelDifficulty = value; } }
    [XmlIgnore]
    public bool levelDifficultySpecified { get { return _levelDifficulty != null; } set { if (value == (_levelDifficulty == null)) _levelDifficulty = value ? this.levelDifficulty : (int?)null; } }

    /// <summary>
    /// Varint int. Nothing here orders events by it; it is stored and written as given.
    /// </summary>
    private int? _showPriority;
    [ProtoMember(6, Name=@"showPriority", DataFormat = DataFormat.TwosComplement)]
    public int showPriority { get { return _showPriority ?? default(int); } set { _showPriority = value; } }
    [XmlIgnore]
    public bool showPrioritySpecified { get { return _showPriority != null; } set { if (value == (_showPriority == null)) _showPriority = value ? this.showPriority : (int?)null; } }

    /// <summary>
    /// Varint int, reads 0 when unset.
    /// </summary>
    private int? _showTime;
    [ProtoMember(7, Name=@"showTime", DataFormat = DataFormat.TwosComplement)]
    public int showTime { get { return _showTime ?? default(int); } set { _showTime = value; } }
    [XmlIgnore]
    public bool showTimeSpecified { get { return _showTime != null; } set { if (value == (_showTime == null)) _showTime = value ? this.showTime : (int?)null; } }

    private string _titleId;
    [ProtoMember(8, Name=@"titleId")]
    public string titleId { get { return _titleId ?? ""; } set { _titleId = value; } }
    [XmlIgnore]
    public bool titleIdSpecified { get { return _titleId != null; } set { if (value == (_titleId == null)) _titleId = value ? this.titleId : (string)null; } }

    /// <summary>
    /// Nested message without a Specified flag; it reads null when the data has no tag 9.
    /// </summary>
    private EventBasketRefProto _basketRef;
    [ProtoMember(9, Name=@"basketRef")]
    public EventBasketRefProto basketRef { get { return _basketRef; } set { _basketRef = value; } }

    /// <summary>
    /// Varint int under tag 10. A negative value is stored unchanged and takes ten bytes on the
    /// wire.
    /// </summary>
    private int? _bucketGenerationBuffer;
    [ProtoMember(10, Name=@"bucketGenerationBuffer", DataFormat = DataFormat.TwosComplement)]
    public int bucketGenerationBuffer { get { return _bucketGenerationBuffer ?? default(int); } set { _bucketGenerationBuffer = value; } }
    [XmlIgnore]
    public bool bucketGenerationBufferSpecified { get { return _bucketGenerationBuffer != null; } set { if (value == (_bucketGenerationBuffer == null)) _bucketGenerationBuffer = value ? this.bucketGenerationBuffer : (int?)null; } }

    /// <summary>
    /// Nested message that reads null when absent. A non-null instance is written even if all of
    /// its own fields are unset.
    /// </summary>
    private EventPaymentFilterRefProto _paymentFilter;
    [ProtoMember(11, Name=@"paymentFilter")]
    public EventPaymentFilterRefProto paymentFilter { get { return _paymentFilter; } set { _paymentFilter = value; } }

    /// <summary>
    /// Holds unrecognised fields on a lazy basis so they are kept across a read and write.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
