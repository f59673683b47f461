/*
 * Message describing one parameter set: repeated lists of pack elements, guaranteed lures and lure
 * groups; an optional draft amount and id; and a single rod group reference. The lists are
 * readonly and filled in place. The scalar values use nullable fields with Specified flags, while
 * the rod group has no flag and is null until assigned.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"BoosterParamsProto")]
  public class BoosterParamsProto : IExtensible
  {
    private readonly List<PackElementProto> _boosterElements = new List<PackElementProto>();
    [ProtoMember(1, Name=@"boosterElements")]
    public List<PackElementProto> boosterElements { get { return _boosterElements; } }

    /// <summary>
    /// Reads 0 when unset. Assigning draftAmount = 0 marks it as set, so the 0 is written. Setting
    /// draftAmountSpecified = false sets the field to null and leaves field 2 off the wire.
    /// </summary>
    private int? _draftAmount;
    [ProtoMember(2, Name=@"draftAmount", DataFormat = DataFormat.TwosComplement)]
    public int draftAmount { get { return _draftAmount ?? default(int); } set { _draftAmount = value; } }
    [XmlIgnore]
    public bool draftAmountSpecified { get { return _draftAmount != null; } set { if (value == (_draftAmount == null)) _draftAmount = value ? this.draftAmount : (int?)null; } }

    private readonly List<GuaranteedLureProto> _guaranteedLures = new List<GuaranteedLureProto>();
    [ProtoMember(3, Name=@"guaranteedLures")]
    public List<GuaranteedLureProto> guaranteedLures { get { return _guaranteedLures; } }

    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// The three lists in this message are independent, and each keeps its entries in the order
    /// they were read.
    /// </summary>
    private readonly List<LureGroupProto> _lureGroups = new List<LureGroupProto>();
    [ProtoMember(5, Name=@"lureGroups")]
    public List<LureGroupProto> lureGroups { get { return _lureGroups; } }

    private RodGroupProto _rodGroup;
    [ProtoMember(6, Name=@"rodGroup")]
    public RodGroupProto rodGroup { get { return _rodGroup; } set { _rodGroup = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
