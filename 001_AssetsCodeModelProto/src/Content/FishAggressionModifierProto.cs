/*
 * Holds a fish aggression modifier as a protobuf message with two float modifiers,
 * aboveZeroModifier and belowZeroModifier, a fishCaughtAmount count and an id, all optional.
 * Nothing in the class combines these values; it only stores and serializes them.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FishAggressionModifierProto")]
  public class FishAggressionModifierProto : IExtensible
  {
    /// <summary>
    /// Both modifiers read as 0f when unset, so a missing modifier is indistinguishable from 0
    /// unless its Specified flag is checked.
    /// </summary>
    private float? _aboveZeroModifier;
    [ProtoMember(1, Name=@"aboveZeroModifier", DataFormat = DataFormat.FixedSize)]
    public float aboveZeroModifier { get { return _aboveZeroModifier ?? default(float); } set { _aboveZeroModifier = value; } }
    [XmlIgnore]
    public bool aboveZeroModifierSpecified { get { return _aboveZeroModifier != null; } set { if (value == (_aboveZeroModifier == null)) _aboveZeroModifier = value ? this.aboveZeroModifier : (float?)null; } }

    private float? _belowZeroModifier;
    [ProtoMember(2, Name=@"belowZeroModifier", DataFormat = DataFormat.FixedSize)]
    public float belowZeroModifier { get { return _belowZeroModifier ?? default(float); } set { _belowZeroModifier = value; } }
    [XmlIgnore]
    public bool belowZeroModifierSpecified { get { return _belowZeroModifier != null; } set { if (value == (_belowZeroModifier == null)) _belowZeroModifier = value ? this.belowZeroModifier : (float?)null; } }

    /// <summary>
    /// Varint-encoded and reads as 0 when absent.
    /// </summary>
    private int? _fishCaughtAmount;
    [ProtoMember(3, Name=@"fishCaughtAmount", DataFormat = DataFormat.TwosComplement)]
    public int fishCaughtAmount { get { return _fishCaughtAmount ?? default(int); } set { _fishCaughtAmount = value; } }
    [XmlIgnore]
    public bool fishCaughtAmountSpecified { get { return _fishCaughtAmount != null; } set { if (value == (_fishCaughtAmount == null)) _fishCaughtAmount = value ? this.fishCaughtAmount : (int?)null; } }

    /// <summary>
    /// Empty string when unset.
    /// </summary>
    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// protobuf-net calls GetExtensionObject to store fields it cannot map to a member. When
    /// createIfMissing is true, the store is created the first time it is needed.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
