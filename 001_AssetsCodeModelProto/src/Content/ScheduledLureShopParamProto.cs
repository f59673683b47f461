/*
 * Describes protobuf scheduling parameters for the lure shop: a draft TTL, a param id, a min-max
 * timer and a list of forced lure shop params. draftTTL and paramId track presence through
 * Specified properties, and timer is null when absent.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ScheduledLureShopParamProto")]
  public class ScheduledLureShopParamProto : IExtensible
  {
    private int? _draftTTL;
    [ProtoMember(1, Name=@"draftTTL", DataFormat = DataFormat.TwosComplement)]
    public int draftTTL { get { return _draftTTL ?? default(int); } set { _draftTTL = value; } }
    [XmlIgnore]
    public bool draftTTLSpecified { get { return _draftTTL != null; } set { if (value == (_draftTTL == null)) _draftTTL = value ? this.draftTTL : (int?)null; } }

    /// <summary>
    /// The forced list is readonly and created up front. Deserializing appends entries in wire
    /// order, so the list is empty, never null, when none are sent.
    /// </summary>
    private readonly List<ForcedLureShopParamProto> _forced = new List<ForcedLureShopParamProto>();
    [ProtoMember(2, Name=@"forced")]
    public List<ForcedLureShopParamProto> forced { get { return _forced; } }

    private string _paramId;
    [ProtoMember(3, Name=@"paramId")]
    public string paramId { get { return _paramId ?? ""; } set { _paramId = value; } }
    [XmlIgnore]
    public bool paramIdSpecified { get { return _paramId != null; } set { if (value == (_paramId == null)) _paramId = value ? this.paramId : (string)null; } }

    private MinMaxProto _timer;
    [ProtoMember(4, Name=@"timer")]
    public MinMaxProto timer { get { return _timer; } set { _timer = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
