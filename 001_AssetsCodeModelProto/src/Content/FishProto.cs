/*
 * Protobuf record describing one fish: string references, numeric tuning values, a boss flag,
 * nested asset, size and tag messages, and a list of locks, under tags 1 to 18. Scalars sit in
 * nullable backing fields, so an unset value reads as "" or zero/false while its Specified flag
 * tells it apart from an explicit value. Nested message properties have no such fallback and read
 * as null when absent. The locks list is a single instance that readers fill in place.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FishProto")]
  public class FishProto : IExtensible
  {
    /// <summary>
    /// Pattern for each string member: the getter turns null into "", and the Specified flag is
    /// true only when the backing field is non-null. Assigning "" therefore still marks the field
    /// present, whereas an unset field reads the same "" yet reports false.
    /// </summary>
    private string _agressionId;
    [ProtoMember(1, Name=@"agressionId")]
    public string agressionId { get { return _agressionId ?? ""; } set { _agressionId = value; } }
    [XmlIgnore]
    public bool agressionIdSpecified { get { return _agressionId != null; } set { if (value == (_agressionId == null)) _agressionId = value ? this.agressionId : (string)null; } }

    private string _bravery;
    [ProtoMember(2, Name=@"bravery")]
    public string bravery { get { return _bravery ?? ""; } set { _bravery = value; } }
    [XmlIgnore]
    public bool braverySpecified { get { return _bravery != null; } set { if (value == (_bravery == null)) _bravery = value ? this.bravery : (string)null; } }

    /// <summary>
    /// A float with FixedSize is written as four little-endian bytes. Unset reads 0f, which matches
    /// an explicit 0f except through comboSizeZoneSpecified.
    /// </summary>
    private float? _comboSizeZone;
    [ProtoMember(3, Name=@"comboSizeZone", DataFormat = DataFormat.FixedSize)]
    public float comboSizeZone { get { return _comboSizeZone ?? default(float); } set { _comboSizeZone = value; } }
    [XmlIgnore]
    public bool comboSizeZoneSpecified { get { return _comboSizeZone != null; } set { if (value == (_comboSizeZone == null)) _comboSizeZone = value ? this.comboSizeZone : (float?)null; } }

    private string _descriptionTranslationId;
    [ProtoMember(4, Name=@"descriptionTranslationId")]
    public string descriptionTranslationId { get { return _descriptionTranslationId ?? ""; } set { _descriptionTranslationId = value; } }
    [XmlIgnore]
    public bool descriptionTranslationIdSpecified { get { return _descriptionTranslationId != null; } set { if (value == (_descriptionTranslationId == null)) _descriptionTranslationId = value ? this.descriptionTranslationId : (string)null; } }

    private string _fishCategory;
    [ProtoMember(5, Name=@"fishCategory")]
    public string fishCategory { get { return _fishCategory ?? ""; } set { _fishCategory = value; } }
    [XmlIgnore]
    public bool fishCategorySpecified { get { return _fishCategory != null; } set { if (value == (_fishCategory == null)) _fishCategory = value ? this.fishCategory : (string)null; } }

    /// <summary>
    /// TwosComplement writes a plain varint. A small positive hp such as 100 takes one byte after
    /// the tag, while a negative value takes ten.
    /// </summary>
    private int? _hp;
    [ProtoMember(6, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
    public int hp { get { return _hp ?? default(int); } set { _hp = value; } }
    [XmlIgnore]
    public bool hpSpecified { get { return _hp != null; } set { if (value == (_hp == null)) _hp = value ? this.hp : (int?)null; } }

    /// <summary>
    /// This nested message has no Specified flag and no fallback: it reads null when absent, and
    /// only a non-null value is written.
    /// </summary>
    private AssetBundleEntryProto _iconAssetBundleEntry;
    [ProtoMember(7, Name=@"iconAssetBundleEntry")]
    public AssetBundleEntryProto iconAssetBundleEntry { get { return _iconAssetBundleEntry; } set { _iconAssetBundleEntry = value; } }

    private string _id;
    [ProtoMember(8, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _infoTranslationId;
    [ProtoMember(9, Name=@"infoTranslationId")]
    public string infoTranslationId { get { return _infoTranslationId ?? ""; } set { _infoTranslationId = value; } }
    [XmlIgnore]
    public bool infoTranslationIdSpecified { get { return _infoTranslationId != null; } set { if (value == (_infoTranslationId == null)) _infoTranslationId = value ? this.infoTranslationId : (string)null; } }

    /// <summary>
    /// Unset and explicit false both read as false; only isBossSpecified separates the two cases.
    /// </summary>
    private bool? _isBoss;
    [ProtoMember(10, Name=@"isBoss")]
    public bool isBoss { get { return _isBoss ?? default(bool); } set { _isBoss = value; } }
    [XmlIgnore]
    public bool isBossSpecified { get { return _isBoss != null; } set { if (value == (_isBoss == null)) _isBoss = value ? this.isBoss : (bool?)null; } }

    /// <summary>
    /// The list instance is fixed and has no setter. Each incoming tag 11 message is appended to
    /// it, so reading into an object that already holds items adds to them.
    /// </summary>
    private readonly List<LockProto> _locks = new List<LockProto>();
    [ProtoMember(11, Name=@"locks")]
    public List<LockProto> locks { get { return _locks; } }

    /// <summary>
    /// Varint int like hp; unset reads 0 and maxPointsSpecified reports whether it was given.
    /// </summary>
    private int? _maxPoints;
    [ProtoMember(12, Name=@"maxPoints", DataFormat = DataFormat.TwosComplement)]
    public int maxPoints { get { return _maxPoints ?? default(int); } set { _maxPoints = value; } }
    [XmlIgnore]
    public bool maxPointsSpecified { get { return _maxPoints != null; } set { if (value == (_maxPoints == null)) _maxPoints = value ? this.maxPoints : (int?)null; } }

    /// <summary>
    /// Four-byte float, reads 0f when unset.
    /// </summary>
    private float? _maxWeight;
    [ProtoMember(13, Name=@"maxWeight", DataFormat = DataFormat.FixedSize)]
    public float maxWeight { get { return _maxWeight ?? default(float); } set { _maxWeight = value; } }
    [XmlIgnore]
    public bool maxWeightSpecified { get { return _maxWeight != null; } set { if (value == (_maxWeight == null)) _maxWeight = value ? this.maxWeight : (float?)null; } }

    private AssetBundleEntryProto _modelAssetBundleEntry;
    [ProtoMember(14, Name=@"modelAssetBundleEntry")]
    public AssetBundleEntryProto modelAssetBundleEntry { get { return _modelAssetBundleEntry; } set { _modelAssetBundleEntry = value; } }

    private string _rank;
    [ProtoMember(15, Name=@"rank")]
    public string rank { get { return _rank ?? ""; } set { _rank = value; } }
    [XmlIgnore]
    public bool rankSpecified { get { return _rank != null; } set { if (value == (_rank == null)) _rank = value ? this.rank : (string)null; } }

    /// <summary>
    /// Four-byte float; a zero here is indistinguishable from unset unless scPerPointSpecified is
    /// checked.
    /// </summary>
    private float? _scPerPoint;
    [ProtoMember(16, Name=@"scPerPoint", DataFormat = DataFormat.FixedSize)]
    public float scPerPoint { get { return _scPerPoint ?? default(float); } set { _scPerPoint = value; } }
    [XmlIgnore]
    public bool scPerPointSpecified { get { return _scPerPoint != null; } set { if (value == (_scPerPoint == null)) _scPerPoint = value ? this.scPerPoint : (float?)null; } }

    /// <summary>
    /// Nested range message that reads null when absent, so callers must test for null before
    /// reading its bounds.
    /// </summary>
    private MinMaxProto _sizeOnScreen;
    [ProtoMember(17, Name=@"sizeOnScreen")]
    public MinMaxProto sizeOnScreen { get { return _sizeOnScreen; } set { _sizeOnScreen = value; } }

    /// <summary>
    /// Nested tag container that reads null when the message carried no tag 18, which is different
    /// from a present container whose list is empty.
    /// </summary>
    private FishTagsProto _tags;
    [ProtoMember(18, Name=@"tags")]
    public FishTagsProto tags { get { return _tags; } set { _tags = value; } }

    /// <summary>
    /// Created only when protobuf-net asks with createIfMissing true. It holds unrecognised fields
    /// so they are written back out.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
