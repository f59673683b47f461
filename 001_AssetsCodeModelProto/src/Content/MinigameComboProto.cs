/*
 * Holds combo settings for a minigame: a list of GratificationComboMessageProto entries, an id,
 * and several int and float tuning values. Each scalar uses a nullable field. The getter falls
 * back to 0, 0f or an empty string when unset, and a Specified flag, hidden from XML, reports
 * whether a value is present. protobuf-net serializes the members under tags 1 to 9.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"MinigameComboProto")]
  public class MinigameComboProto : IExtensible
  {
    /// <summary>
    /// Never null. protobuf-net appends repeated entries into this same list instance.
    /// </summary>
    private readonly List<GratificationComboMessageProto> _gratificationMessages = new List<GratificationComboMessageProto>();
    [ProtoMember(1, Name=@"gratificationMessages")]
    public List<GratificationComboMessageProto> gratificationMessages { get { return _gratificationMessages; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    /// <summary>
    /// On an unset id, assigning true stores an empty string, so the id is then written as a
    /// present empty string. Assigning false clears it back to null.
    /// </summary>
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Fixed four-byte float. It reads 0f when absent, with instantFishingComboFractionSpecified
    /// reporting presence.
    /// </summary>
    private float? _instantFishingComboFraction;
    [ProtoMember(3, Name=@"instantFishingComboFraction", DataFormat = DataFormat.FixedSize)]
    public float instantFishingComboFraction { get { return _instantFishingComboFraction ?? default(float); } set { _instantFishingComboFraction = value; } }
    [XmlIgnore]
    public bool instantFishingComboFractionSpecified { get { return _instantFishingComboFraction != null; } set { if (value == (_instantFishingComboFraction == null)) _instantFishingComboFraction = value ? this.instantFishingComboFraction : (float?)null; } }

    /// <summary>
    /// maxAccumulation reads 0 when unset. A 0 here is indistinguishable from absent except through
    /// maxAccumulationSpecified.
    /// </summary>
    private int? _maxAccumulation;
    [ProtoMember(4, Name=@"maxAccumulation", DataFormat = DataFormat.TwosComplement)]
    public int maxAccumulation { get { return _maxAccumulation ?? default(int); } set { _maxAccumulation = value; } }
    [XmlIgnore]
    public bool maxAccumulationSpecified { get { return _maxAccumulation != null; } set { if (value == (_maxAccumulation == null)) _maxAccumulation = value ? this.maxAccumulation : (int?)null; } }

    /// <summary>
    /// maxPercentBonusPoints is a plain varint int. A negative value takes ten bytes.
    /// </summary>
    private int? _maxPercentBonusPoints;
    [ProtoMember(5, Name=@"maxPercentBonusPoints", DataFormat = DataFormat.TwosComplement)]
    public int maxPercentBonusPoints { get { return _maxPercentBonusPoints ?? default(int); } set { _maxPercentBonusPoints = value; } }
    [XmlIgnore]
    public bool maxPercentBonusPointsSpecified { get { return _maxPercentBonusPoints != null; } set { if (value == (_maxPercentBonusPoints == null)) _maxPercentBonusPoints = value ? this.maxPercentBonusPoints : (int?)null; } }

    /// <summary>
    /// The multiplier floats at tags 6 to 9 all follow the same rule: 0f when absent, with the
    /// paired flag as the only presence signal.
    /// </summary>
    private float? _multiplierAnimGain;
    [ProtoMember(6, Name=@"multiplierAnimGain", DataFormat = DataFormat.FixedSize)]
    public float multiplierAnimGain { get { return _multiplierAnimGain ?? default(float); } set { _multiplierAnimGain = value; } }
    [XmlIgnore]
    public bool multiplierAnimGainSpecified { get { return _multiplierAnimGain != null; } set { if (value == (_multiplierAnimGain == null)) _multiplierAnimGain = value ? this.multiplierAnimGain : (float?)null; } }

    private float? _multiplierCenter;
    [ProtoMember(7, Name=@"multiplierCenter", DataFormat = DataFormat.FixedSize)]
    public float multiplierCenter { get { return _multiplierCenter ?? default(float); } set { _multiplierCenter = value; } }
    [XmlIgnore]
    public bool multiplierCenterSpecified { get { return _multiplierCenter != null; } set { if (value == (_multiplierCenter == null)) _multiplierCenter = value ? this.multiplierCenter : (float?)null; } }

    /// <summary>
    /// multiplierDecreseRate is the member and wire name as written, and it must stay so to match
    /// tag 8.
    /// </summary>
    private float? _multiplierDecreseRate;
    [ProtoMember(8, Name=@"multiplierDecreseRate", DataFormat = DataFormat.FixedSize)]
    public float multiplierDecreseRate { get { return _multiplierDecreseRate ?? default(float); } set { _multiplierDecreseRate = value; } }
    [XmlIgnore]
    public bool multiplierDecreseRateSpecified { get { return _multiplierDecreseRate != null; } set { if (value == (_multiplierDecreseRate == null)) _multiplierDecreseRate = value ? this.multiplierDecreseRate : (float?)null; } }

    private float? _multiplierGain;
    [ProtoMember(9, Name=@"multiplierGain", DataFormat = DataFormat.FixedSize)]
    public float multiplierGain { get { return _multiplierGain ?? default(float); } set { _multiplierGain = value; } }
    [XmlIgnore]
    public bool multiplierGainSpecified { get { return _multiplierGain != null; } set { if (value == (_multiplierGain == null)) _multiplierGain = value ? this.multiplierGain : (float?)null; } }

    /// <summary>
    /// Keeps undeclared fields from the wire for round-tripping. It is allocated on demand when
    /// createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
