/*
 * Carries a default booster string, a list of per-basket booster entries, an id string and a
 * MinMaxProto time as protobuf-net fields 1 to 4, and keeps any unknown fields read from the wire
 * in a lazily created extension store.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ForcedChampionshipBoosterDrawsProto")]
  public class ForcedChampionshipBoosterDrawsProto : IExtensible
  {
    private string _defaultDrawnBooster;
    [ProtoMember(1, Name=@"defaultDrawnBooster")]
    public string defaultDrawnBooster { get { return _defaultDrawnBooster ?? ""; } set { _defaultDrawnBooster = value; } }
    [XmlIgnore]
    public bool defaultDrawnBoosterSpecified { get { return _defaultDrawnBooster != null; } set { if (value == (_defaultDrawnBooster == null)) _defaultDrawnBooster = value ? this.defaultDrawnBooster : (string)null; } }

    private readonly List<DrawnBoosterByBasketProto> _drawnBoostersByBasket = new List<DrawnBoosterByBasketProto>();
    [ProtoMember(2, Name=@"drawnBoostersByBasket")]
    public List<DrawnBoosterByBasketProto> drawnBoostersByBasket { get { return _drawnBoostersByBasket; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private MinMaxProto _time;
    [ProtoMember(4, Name=@"time")]
    public MinMaxProto time { get { return _time; } set { _time = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
