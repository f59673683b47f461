/*
 * Holds a list of float probabilities, an int amount and a RarityEnumProto rank as fields 1 to 3.
 * The list is created with the object and starts empty; the two scalars are optional.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"GuaranteedRankProto")]
  public class GuaranteedRankProto : IExtensible
  {
    private readonly List<float> _additionalCardsProbabilities = new List<float>();
    /// <summary>
    /// Packed encoding writes all floats in one length-delimited field at four bytes each, so three
    /// entries give a 12-byte payload after the tag and length. An empty list writes nothing.
    /// </summary>
    [ProtoMember(1, Name=@"additionalCardsProbabilities", DataFormat = DataFormat.FixedSize, IsPacked = true)]
    public List<float> additionalCardsProbabilities { get { return _additionalCardsProbabilities; } }

    private int? _amount;
    [ProtoMember(2, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    public int amount { get { return _amount ?? default(int); } set { _amount = value; } }
    [XmlIgnore]
    public bool amountSpecified { get { return _amount != null; } set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; } }

    private RarityEnumProto? _rank;
    /// <summary>
    /// rank reads the enum's zero value when unset; rankSpecified shows whether it was sent.
    /// </summary>
    [ProtoMember(3, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public RarityEnumProto rank { get { return _rank ?? default(RarityEnumProto); } set { _rank = value; } }
    [XmlIgnore]
    public bool rankSpecified { get { return _rank != null; } set { if (value == (_rank == null)) _rank = value ? this.rank : (RarityEnumProto?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
