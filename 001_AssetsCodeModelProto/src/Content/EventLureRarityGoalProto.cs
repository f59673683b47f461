/*
 * Describes a protobuf-net message with two optional fields: an integer points value and a rarity
 * string. When a field was never set, its getter returns 0 or an empty string, and the matching
 * Specified flag tells that case apart from a stored value.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EventLureRarityGoalProto")]
  public class EventLureRarityGoalProto : IExtensible
  {
    private int? _points;
    [ProtoMember(1, Name=@"points", DataFormat = DataFormat.TwosComplement)]
    public int points { get { return _points ?? default(int); } set { _points = value; } }
    /// <summary>
    /// Setting true on an unset field stores the current default, 0, so the field counts as
    /// present. Setting false resets it to null.
    /// </summary>
    [XmlIgnore]
    public bool pointsSpecified { get { return _points != null; } set { if (value == (_points == null)) _points = value ? this.points : (int?)null; } }

    private string _rarity;
    [ProtoMember(2, Name=@"rarity")]
    public string rarity { get { return _rarity ?? ""; } set { _rarity = value; } }
    [XmlIgnore]
    public bool raritySpecified { get { return _rarity != null; } set { if (value == (_rarity == null)) _rarity = value ? this.rarity : (string)null; } }

    /// <summary>
    /// Keeps fields from the wire whose numbers this class does not declare; it is created on
    /// demand by Extensible.GetExtensionObject.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
