/*
 * Protobuf record describing a fishery, under tags 1 to 22. It holds a boss probability, lists of
 * boss data, duel draw groups, fish collections, fish ids, locks and fishing probabilities, plus
 * string ids, int values and nested asset, level and sound messages. Scalars follow the
 * null-backed pattern: they read "" or 0 when unset and report presence through Specified flags.
 * Nested messages read null when absent. Every list is a single read-only instance appended to
 * during deserialization.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FisheryProto")]
  public class FisheryProto : IExtensible
  {
    /// <summary>
    /// Four-byte float that reads 0f when unset; its range is not checked here.
    /// </summary>
    private float? _bossFishingProbability;
    [ProtoMember(1, Name=@"bossFishingProbability", DataFormat = DataFormat.FixedSize)]
    public float bossFishingProbability { get { return _bossFishingProbability ?? default(float); } set { _bossFishingProbability = value; } }
    [XmlIgnore]
    public bool bossFishingProbabilitySpecified { get { return _bossFishingProbability != null; } set { if (value == (_bossFishingProbability == null)) _bossFishingProbability = value ? this.bossFishingProbability : (float?)null; } }

    /// <summary>
    /// Each element is a nested message carrying its own boss id, hook probability and reward id.
    /// Elements are kept in wire order, and duplicates are not removed.
    /// </summary>
    private readonly List<FisheryBossDataProto> _bossesData = new List<FisheryBossDataProto>();
    [ProtoMember(2, Name=@"bossesData")]
    public List<FisheryBossDataProto> bossesData { get { return _bossesData; } }

    private string _defaultLure;
    [ProtoMember(3, Name=@"defaultLure")]
    public string defaultLure { get { return _defaultLure ?? ""; } set { _defaultLure = value; } }
    [XmlIgnore]
    public bool defaultLureSpecified { get { return _defaultLure != null; } set { if (value == (_defaultLure == null)) _defaultLure = value ? this.defaultLure : (string)null; } }

    private string _descriptionId;
    [ProtoMember(4, Name=@"descriptionId")]
    public string descriptionId { get { return _descriptionId ?? ""; } set { _descriptionId = value; } }
    [XmlIgnore]
    public bool descriptionIdSpecified { get { return _descriptionId != null; } set { if (value == (_descriptionId == null)) _descriptionId = value ? this.descriptionId : (string)null; } }

    /// <summary>
    /// Elements are FishDuelDrawGroupProto, which declares no fields, so only their count and any
    /// unknown fields held in each element's extension store travel with them.
    /// </summary>
    private readonly List<FishDuelDrawGroupProto> _duelDrawGroups = new List<FishDuelDrawGroupProto>();
    [ProtoMember(5, Name=@"duelDrawGroups")]
    public List<FishDuelDrawGroupProto> duelDrawGroups { get { return _duelDrawGroups; } }

    /// <summary>
    /// Varint int that reads 0 when unset. No unit is applied here.
    /// </summary>
    private int? _duelDuration;
    [ProtoMember(6, Name=@"duelDuration", DataFormat = DataFormat.TwosComplement)]
    public int duelDuration { get { return _duelDuration ?? default(int); } set { _duelDuration = value; } }
    [XmlIgnore]
    public bool duelDurationSpecified { get { return _duelDuration != null; } set { if (value == (_duelDuration == null)) _duelDuration = value ? this.duelDuration : (int?)null; } }

    private string _eqId;
    [ProtoMember(7, Name=@"eqId")]
    public string eqId { get { return _eqId ?? ""; } set { _eqId = value; } }
    [XmlIgnore]
    public bool eqIdSpecified { get { return _eqId != null; } set { if (value == (_eqId == null)) _eqId = value ? this.eqId : (string)null; } }

    /// <summary>
    /// Repeated nested collections, appended in wire order to this fixed list during reads.
    /// </summary>
    private readonly List<FishCollectionProto> _fishCollections = new List<FishCollectionProto>();
    [ProtoMember(8, Name=@"fishCollections")]
    public List<FishCollectionProto> fishCollections { get { return _fishCollections; } }

    private string _id;
    [ProtoMember(9, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private AssetBundleEntryProto _largeIconAssetBundleEntry;
    [ProtoMember(10, Name=@"largeIconAssetBundleEntry")]
    public AssetBundleEntryProto largeIconAssetBundleEntry { get { return _largeIconAssetBundleEntry; } set { _largeIconAssetBundleEntry = value; } }

    /// <summary>
    /// Plain strings, kept in wire order with duplicates preserved. Nothing here checks them
    /// against other lists in this record.
    /// </summary>
    private readonly List<string> _listOfFish = new List<string>();
    [ProtoMember(11, Name=@"listOfFish")]
    public List<string> listOfFish { get { return _listOfFish; } }

    private readonly List<LockProto> _locks = new List<LockProto>();
    [ProtoMember(12, Name=@"locks")]
    public List<LockProto> locks { get { return _locks; } }

    /// <summary>
    /// Nested message; reads null when tag 13 is missing.
    /// </summary>
    private PlayerLevelProto _minimalLevel;
    [ProtoMember(13, Name=@"minimalLevel")]
    public PlayerLevelProto minimalLevel { get { return _minimalLevel; } set { _minimalLevel = value; } }

    private AssetBundleEntryProto _modelAssetBundleEntry;
    [ProtoMember(14, Name=@"modelAssetBundleEntry")]
    public AssetBundleEntryProto modelAssetBundleEntry { get { return _modelAssetBundleEntry; } set { _modelAssetBundleEntry = value; } }

    /// <summary>
    /// Varint int; unset reads 0, the same as an explicit 0, unless orderSpecified is checked.
    /// </summary>
    private int? _order;
    [ProtoMember(15, Name=@"order", DataFormat = DataFormat.TwosComplement)]
    public int order { get { return _order ?? default(int); } set { _order = value; } }
    [XmlIgnore]
    public bool orderSpecified { get { return _order != null; } set { if (value == (_order == null)) _order = value ? this.order : (int?)null; } }

    /// <summary>
    /// Each entry pairs a float with an optional rarity enum. The list keeps wire order, and
    /// nothing here requires the probabilities to sum to any total.
    /// </summary>
    private readonly List<FishingProbabilityProto> _probabilities = new List<FishingProbabilityProto>();
    [ProtoMember(16, Name=@"probabilities")]
    public List<FishingProbabilityProto> probabilities { get { return _probabilities; } }

    /// <summary>
    /// Declared as a varint int here, whereas the rank of a fish in FishProto is a string; the two
    /// are serialized independently.
    /// </summary>
    private int? _rank;
    [ProtoMember(17, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public int rank { get { return _rank ?? default(int); } set { _rank = value; } }
    [XmlIgnore]
    public bool rankSpecified { get { return _rank != null; } set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; } }

    private AssetBundleEntryProto _smallIconAssetBundleEntry;
    [ProtoMember(18, Name=@"smallIconAssetBundleEntry")]
    public AssetBundleEntryProto smallIconAssetBundleEntry { get { return _smallIconAssetBundleEntry; } set { _smallIconAssetBundleEntry = value; } }

    /// <summary>
    /// Null-backed string; reads "" when unset.
    /// </summary>
    private string _storyQuestsGroupId;
    [ProtoMember(19, Name=@"storyQuestsGroupId")]
    public string storyQuestsGroupId { get { return _storyQuestsGroupId ?? ""; } set { _storyQuestsGroupId = value; } }
    [XmlIgnore]
    public bool storyQuestsGroupIdSpecified { get { return _storyQuestsGroupId != null; } set { if (value == (_storyQuestsGroupId == null)) _storyQuestsGroupId = value ? this.storyQuestsGroupId : (string)null; } }

    private string _translationId;
    [ProtoMember(20, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private string _unlockReward;
    [ProtoMember(21, Name=@"unlockReward")]
    public string unlockReward { get { return _unlockReward ?? ""; } set { _unlockReward = value; } }
    [XmlIgnore]
    public bool unlockRewardSpecified { get { return _unlockReward != null; } set { if (value == (_unlockReward == null)) _unlockReward = value ? this.unlockReward : (string)null; } }

    /// <summary>
    /// Nested message under tag 22 that reads null when absent, so callers test for null before
    /// use.
    /// </summary>
    private SoundProto _ambient;
    [ProtoMember(22, Name=@"ambient")]
    public SoundProto ambient { get { return _ambient; } set { _ambient = value; } }

    /// <summary>
    /// Lazily holds any fields this type does not declare, so they round-trip through
    /// serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
