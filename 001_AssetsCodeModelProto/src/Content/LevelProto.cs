/*
 * Describes a level as a protobuf-net message: experience needed, an id, an order, a rate-us flag
 * and a reward id. Each value is kept in a nullable field, reads as 0, false or "" when unset, and
 * has a Specified flag that protobuf-net checks before writing.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LevelProto")]
  public class LevelProto : IExtensible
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
    /// Encoded as a varint. An unset order reads as 0, the same as an explicit 0, so sorting on it
    /// puts unset levels beside order 0.
    /// </summary>
    private int? _order;
    [ProtoMember(3, Name=@"order", DataFormat = DataFormat.TwosComplement)]
    public int order { get { return _order ?? default(int); } set { _order = value; } }
    [XmlIgnore]
    public bool orderSpecified { get { return _order != null; } set { if (value == (_order == null)) _order = value ? this.order : (int?)null; } }

    /// <summary>
    /// An unset flag reads as false, so checking rateUs alone cannot tell "never sent" from "sent
    /// as false"; rateUsSpecified can.
    /// </summary>
    private bool? _rateUs;
    [ProtoMember(4, Name=@"rateUs")]
    public bool rateUs { get { return _rateUs ?? default(bool); } set { _rateUs = value; } }
    [XmlIgnore]
    public bool rateUsSpecified { get { return _rateUs != null; } set { if (value == (_rateUs == null)) _rateUs = value ? this.rateUs : (bool?)null; } }

    /// <summary>
    /// Held as a string reference that reads as "" when unset; assigning null clears it back to
    /// unspecified.
    /// </summary>
    private string _rewardId;
    [ProtoMember(5, Name=@"rewardId")]
    public string rewardId { get { return _rewardId ?? ""; } set { _rewardId = value; } }
    [XmlIgnore]
    public bool rewardIdSpecified { get { return _rewardId != null; } set { if (value == (_rewardId == null)) _rewardId = value ? this.rewardId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
