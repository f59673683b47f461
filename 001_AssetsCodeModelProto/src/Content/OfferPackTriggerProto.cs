/*
 * Holds a trigger type enum together with a list of OfferPackTriggerParamProto id-param pairs,
 * serialized under tags 1 and 2.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"OfferPackTriggerProto")]
  public class OfferPackTriggerProto : IExtensible
  {
    private readonly List<OfferPackTriggerParamProto> _params = new List<OfferPackTriggerParamProto>();
    [ProtoMember(1, Name=@"params")]
    public List<OfferPackTriggerParamProto> @params { get { return _params; } }

    /// <summary>
    /// An unset triggerType reads as the enum value 0, and triggerTypeSpecified reports false. The
    /// enum is written as a varint.
    /// </summary>
    private OfferPackTriggerEnumProto? _triggerType;
    [ProtoMember(2, Name=@"triggerType", DataFormat = DataFormat.TwosComplement)]
    public OfferPackTriggerEnumProto triggerType { get { return _triggerType ?? default(OfferPackTriggerEnumProto); } set { _triggerType = value; } }
    [XmlIgnore]
    public bool triggerTypeSpecified { get { return _triggerType != null; } set { if (value == (_triggerType == null)) _triggerType = value ? this.triggerType : (OfferPackTriggerEnumProto?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
