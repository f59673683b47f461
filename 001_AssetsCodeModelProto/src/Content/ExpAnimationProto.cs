/*
 * Describes a protobuf-net message of five optional settings: expNeeded, id, starMoveTime,
 * starsCount and timeBetweenStars. The integers use TwosComplement varints and the two floats use
 * FixedSize, so each float always takes four bytes on the wire. Unset values read as 0, 0f or an
 * empty string, and the Specified flags show which were set.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ExpAnimationProto")]
  public class ExpAnimationProto : IExtensible
  {
    private int? _expNeeded;
    [ProtoMember(1, Name=@"expNeeded", DataFormat = DataFormat.TwosComplement)]
    public int expNeeded { get { return _expNeeded ?? default(int); } set { _expNeeded = value; } }
    [XmlIgnore]
    public bool expNeededSpecified { get { return _expNeeded != null; } set { if (value == (_expNeeded == null)) _expNeeded = value ? this.expNeeded : (int?)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// FixedSize writes the float as a 4-byte IEEE 754 value, the standard protobuf float encoding.
    /// </summary>
    private float? _starMoveTime;
    [ProtoMember(3, Name=@"starMoveTime", DataFormat = DataFormat.FixedSize)]
    public float starMoveTime { get { return _starMoveTime ?? default(float); } set { _starMoveTime = value; } }
    /// <summary>
    /// Example: setting starMoveTime = 0.5f stores it and makes this flag true. Setting the flag
    /// false then clears it, and the getter returns 0f.
    /// </summary>
    [XmlIgnore]
    public bool starMoveTimeSpecified { get { return _starMoveTime != null; } set { if (value == (_starMoveTime == null)) _starMoveTime = value ? this.starMoveTime : (float?)null; } }

    private int? _starsCount;
    [ProtoMember(4, Name=@"starsCount", DataFormat = DataFormat.TwosComplement)]
    public int starsCount { get { return _starsCount ?? default(int); } set { _starsCount = value; } }
    [XmlIgnore]
    public bool starsCountSpecified { get { return _starsCount != null; } set { if (value == (_starsCount == null)) _starsCount = value ? this.starsCount : (int?)null; } }

    private float? _timeBetweenStars;
    [ProtoMember(5, Name=@"timeBetweenStars", DataFormat = DataFormat.FixedSize)]
    public float timeBetweenStars { get { return _timeBetweenStars ?? default(float); } set { _timeBetweenStars = value; } }
    [XmlIgnore]
    public bool timeBetweenStarsSpecified { get { return _timeBetweenStars != null; } set { if (value == (_timeBetweenStars == null)) _timeBetweenStars = value ? this.timeBetweenStars : (float?)null; } }

    /// <summary>
    /// Filled lazily through Extensible.GetExtensionObject when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
