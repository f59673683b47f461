/*
 * Pairs an integer amount with a float probability as two optional protobuf-net fields, each with
 * a Specified flag.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"EffectAmountProto")]
  public class EffectAmountProto : IExtensible
  {
    private int? _amount;
    /// <summary>
    /// Under TwosComplement a negative amount encodes as a ten-byte varint.
    /// </summary>
    [ProtoMember(1, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    public int amount { get { return _amount ?? default(int); } set { _amount = value; } }
    [XmlIgnore]
    public bool amountSpecified { get { return _amount != null; } set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; } }

    private float? _probability;
    /// <summary>
    /// Stored in four fixed bytes. Nothing here limits the range, so any float, negative or above 1
    /// included, round-trips as given.
    /// </summary>
    [ProtoMember(2, Name=@"probability", DataFormat = DataFormat.FixedSize)]
    public float probability { get { return _probability ?? default(float); } set { _probability = value; } }
    [XmlIgnore]
    public bool probabilitySpecified { get { return _probability != null; } set { if (value == (_probability == null)) _probability = value ? this.probability : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
