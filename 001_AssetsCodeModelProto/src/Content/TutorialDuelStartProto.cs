/*
 * Protobuf-net message with two string lists, an int duration, a nested TutorialEnemyDataProto, a
 * repeated TutorialEnemyFishProto list, three floats, a string id and a bool useBot. Scalars sit
 * in nullable fields, so each ...Specified flag reports whether the value came on the wire, and
 * getters turn absence into 0, 0f, false or "". Floats are written as fixed32 and the int as a
 * varint.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TutorialDuelStartProto")]
  public class TutorialDuelStartProto : IExtensible
  {
    /// <summary>
    /// Both string lists are getter-only and never null. The code does not check that entries in
    /// choosenFish also appear in chooseFishFrom.
    /// </summary>
    private readonly List<string> _chooseFishFrom = new List<string>();
    [ProtoMember(1, Name=@"chooseFishFrom")]
    public List<string> chooseFishFrom { get { return _chooseFishFrom; } }

    private readonly List<string> _choosenFish = new List<string>();
    [ProtoMember(2, Name=@"choosenFish")]
    public List<string> choosenFish { get { return _choosenFish; } }

    private int? _duelDuration;
    [ProtoMember(3, Name=@"duelDuration", DataFormat = DataFormat.TwosComplement)]
    public int duelDuration { get { return _duelDuration ?? default(int); } set { _duelDuration = value; } }
    [XmlIgnore]
    public bool duelDurationSpecified { get { return _duelDuration != null; } set { if (value == (_duelDuration == null)) _duelDuration = value ? this.duelDuration : (int?)null; } }

    /// <summary>
    /// Null when absent; the getter does not create an empty TutorialEnemyDataProto.
    /// </summary>
    private TutorialEnemyDataProto _enemyData;
    [ProtoMember(4, Name=@"enemyData")]
    public TutorialEnemyDataProto enemyData { get { return _enemyData; } set { _enemyData = value; } }

    /// <summary>
    /// Repeated nested messages are appended in wire order; an empty list writes no field 5.
    /// </summary>
    private readonly List<TutorialEnemyFishProto> _enemyFishCatch = new List<TutorialEnemyFishProto>();
    [ProtoMember(5, Name=@"enemyFishCatch")]
    public List<TutorialEnemyFishProto> enemyFishCatch { get { return _enemyFishCatch; } }

    private float? _fishingSpeed;
    [ProtoMember(6, Name=@"fishingSpeed", DataFormat = DataFormat.FixedSize)]
    public float fishingSpeed { get { return _fishingSpeed ?? default(float); } set { _fishingSpeed = value; } }
    [XmlIgnore]
    public bool fishingSpeedSpecified { get { return _fishingSpeed != null; } set { if (value == (_fishingSpeed == null)) _fishingSpeed = value ? this.fishingSpeed : (float?)null; } }

    private string _id;
    [ProtoMember(7, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// minBotMod and maxBotMod are independent fields. The code does not check that min is at most
    /// max, and either reads 0f when absent.
    /// </summary>
    private float? _maxBotMod;
    [ProtoMember(8, Name=@"maxBotMod", DataFormat = DataFormat.FixedSize)]
    public float maxBotMod { get { return _maxBotMod ?? default(float); } set { _maxBotMod = value; } }
    [XmlIgnore]
    public bool maxBotModSpecified { get { return _maxBotMod != null; } set { if (value == (_maxBotMod == null)) _maxBotMod = value ? this.maxBotMod : (float?)null; } }

    private float? _minBotMod;
    [ProtoMember(9, Name=@"minBotMod", DataFormat = DataFormat.FixedSize)]
    public float minBotMod { get { return _minBotMod ?? default(float); } set { _minBotMod = value; } }
    [XmlIgnore]
    public bool minBotModSpecified { get { return _minBotMod != null; } set { if (value == (_minBotMod == null)) _minBotMod = value ? this.minBotMod : (float?)null; } }

    /// <summary>
    /// useBot reads false both when absent and when sent as false; useBotSpecified separates the
    /// two.
    /// </summary>
    private bool? _useBot;
    [ProtoMember(10, Name=@"useBot")]
    public bool useBot { get { return _useBot ?? default(bool); } set { _useBot = value; } }
    [XmlIgnore]
    public bool useBotSpecified { get { return _useBot != null; } set { if (value == (_useBot == null)) _useBot = value ? this.useBot : (bool?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
