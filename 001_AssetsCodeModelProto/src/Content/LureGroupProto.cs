/*
 * Describes a lure group as a protobuf-net message: an amount, lists of expected card amounts and
 * guaranteed ranks, a fishery condition and an id. The lists are created once and are never null.
 * The fishery condition is null when absent, and the amount and id read as 0 or "" when unset.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LureGroupProto")]
  public class LureGroupProto : IExtensible
  {
    private int? _amount;
    [ProtoMember(1, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    public int amount { get { return _amount ?? default(int); } set { _amount = value; } }
    [XmlIgnore]
    public bool amountSpecified { get { return _amount != null; } set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; } }

    /// <summary>
    /// Has no setter and is filled in place during deserialization; entries keep wire order, and an
    /// empty list writes nothing.
    /// </summary>
    private readonly List<ExpectedCardAmountProto> _expectedCardAmounts = new List<ExpectedCardAmountProto>();
    [ProtoMember(2, Name=@"expectedCardAmounts")]
    public List<ExpectedCardAmountProto> expectedCardAmounts { get { return _expectedCardAmounts; } }

    /// <summary>
    /// A nested condition message with no Specified flag; it is written only when non-null.
    /// </summary>
    private FisheryConditionProto _fishery;
    [ProtoMember(3, Name=@"fishery")]
    public FisheryConditionProto fishery { get { return _fishery; } set { _fishery = value; } }

    /// <summary>
    /// Filled in place like expectedCardAmounts. Repeated entries stay as separate items, because
    /// the list does not remove duplicates.
    /// </summary>
    private readonly List<GuaranteedRankProto> _guaranteedRanks = new List<GuaranteedRankProto>();
    [ProtoMember(4, Name=@"guaranteedRanks")]
    public List<GuaranteedRankProto> guaranteedRanks { get { return _guaranteedRanks; } }

    private string _id;
    [ProtoMember(5, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
