/*
 * Describes one property entry: an id string, an int level, a float value and a bool isSuper as
 * protobuf-net fields 1 to 4. Each scalar sits in a nullable field, so presence survives a round
 * trip. Getters fall back to the empty string, 0, 0f or false when unset.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ForcedPropertyProto")]
  public class ForcedPropertyProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private int? _level;
    /// <summary>
    /// TwosComplement writes level as a plain varint: 5 takes one byte, but any negative level
    /// takes ten.
    /// </summary>
    [ProtoMember(2, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level { get { return _level ?? default(int); } set { _level = value; } }
    [XmlIgnore]
    public bool levelSpecified { get { return _level != null; } set { if (value == (_level == null)) _level = value ? this.level : (int?)null; } }

    private float? _value;
    /// <summary>
    /// FixedSize encodes value as four bytes regardless of magnitude.
    /// </summary>
    [ProtoMember(3, Name=@"value", DataFormat = DataFormat.FixedSize)]
    public float value { get { return _value ?? default(float); } set { _value = value; } }
    [XmlIgnore]
    public bool valueSpecified { get { return _value != null; } set { if (value == (_value == null)) _value = value ? this.value : (float?)null; } }

    private bool? _isSuper;
    [ProtoMember(4, Name=@"isSuper")]
    public bool isSuper { get { return _isSuper ?? default(bool); } set { _isSuper = value; } }
    /// <summary>
    /// Because isSuper reads false when unset, check isSuperSpecified to tell an absent flag from
    /// an explicit false.
    /// </summary>
    [XmlIgnore]
    public bool isSuperSpecified { get { return _isSuper != null; } set { if (value == (_isSuper == null)) _isSuper = value ? this.isSuper : (bool?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
