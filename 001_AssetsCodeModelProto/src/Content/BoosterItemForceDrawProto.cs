/*
 * Message describing forced booster draws: a default booster id, a repeated list of per-fishery
 * booster entries, and a time range held as a MinMaxProto reference.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"BoosterItemForceDrawProto")]
  public class BoosterItemForceDrawProto : IExtensible
  {
    private string _defaultDrawnBooster;
    [ProtoMember(1, Name=@"defaultDrawnBooster")]
    public string defaultDrawnBooster { get { return _defaultDrawnBooster ?? ""; } set { _defaultDrawnBooster = value; } }
    [XmlIgnore]
    public bool defaultDrawnBoosterSpecified { get { return _defaultDrawnBooster != null; } set { if (value == (_defaultDrawnBooster == null)) _defaultDrawnBooster = value ? this.defaultDrawnBooster : (string)null; } }

    /// <summary>
    /// Readonly and never null. On read each entry is appended, and an empty list writes nothing.
    /// </summary>
    private readonly List<DrawnBoosterByFisheryProto> _drawnBoostersByFishery = new List<DrawnBoosterByFisheryProto>();
    [ProtoMember(2, Name=@"drawnBoostersByFishery")]
    public List<DrawnBoosterByFisheryProto> drawnBoostersByFishery { get { return _drawnBoostersByFishery; } }

    /// <summary>
    /// A plain reference without a Specified flag: null until set, and skipped on write while null.
    /// </summary>
    private MinMaxProto _time;
    [ProtoMember(3, Name=@"time")]
    public MinMaxProto time { get { return _time; } set { _time = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
