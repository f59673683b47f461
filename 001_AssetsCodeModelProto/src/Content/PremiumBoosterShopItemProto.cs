/*
 * Describes a shop item by an id, an increasing-prices id and a probability. Both strings read as
 * "" when unset, and the float reads as 0. Each keeps null in its backing field to mark absence,
 * which its Specified flag reports. Nothing here checks the probability's range.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"PremiumBoosterShopItemProto")]
  public class PremiumBoosterShopItemProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Only the id string is stored. Nothing here resolves it to another object.
    /// </summary>
    private string _increasingPricesId;
    [ProtoMember(2, Name=@"increasingPricesId")]
    public string increasingPricesId { get { return _increasingPricesId ?? ""; } set { _increasingPricesId = value; } }
    [XmlIgnore]
    public bool increasingPricesIdSpecified { get { return _increasingPricesId != null; } set { if (value == (_increasingPricesId == null)) _increasingPricesId = value ? this.increasingPricesId : (string)null; } }

    private float? _probability;
    /// <summary>
    /// Written as a four-byte float, so 0.25 and 1 take the same space. An absent probability reads
    /// as 0.
    /// </summary>
    [ProtoMember(3, Name=@"probability", DataFormat = DataFormat.FixedSize)]
    public float probability { get { return _probability ?? default(float); } set { _probability = value; } }
    /// <summary>
    /// Setting true on an unset probability stores 0, making it present. Setting false clears it.
    /// </summary>
    [XmlIgnore]
    public bool probabilitySpecified { get { return _probability != null; } set { if (value == (_probability == null)) _probability = value ? this.probability : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
