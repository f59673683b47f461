/*
 * Groups a list of LureSlotShopParamElementProto entries under an id, together with a show
 * probability, for serialization by protobuf-net under tags 1 to 3.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LureSlotShopParamProto")]
  public class LureSlotShopParamProto : IExtensible
  {
    /// <summary>
    /// The elements list is fixed for the object's lifetime and is never null. Entries are only
    /// added or removed, never swapped for a new list.
    /// </summary>
    private readonly List<LureSlotShopParamElementProto> _elements = new List<LureSlotShopParamElementProto>();
    [ProtoMember(1, Name=@"elements")]
    public List<LureSlotShopParamElementProto> elements { get { return _elements; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// An unset showProbability reads as 0f. showProbabilitySpecified distinguishes a sent 0f from
    /// an absent field.
    /// </summary>
    private float? _showProbability;
    [ProtoMember(3, Name=@"showProbability", DataFormat = DataFormat.FixedSize)]
    public float showProbability { get { return _showProbability ?? default(float); } set { _showProbability = value; } }
    /// <summary>
    /// Assigning true when the field is null stores 0f. Assigning false when it is set clears it.
    /// Assigning the current state leaves the value alone.
    /// </summary>
    [XmlIgnore]
    public bool showProbabilitySpecified { get { return _showProbability != null; } set { if (value == (_showProbability == null)) _showProbability = value ? this.showProbability : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
