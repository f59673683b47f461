/*
 * Pairs an optional force and time, both floats with nullable backing fields. An unset value reads
 * as 0.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"PointProto")]
  public class PointProto : IExtensible
  {
    private float? _force;
    /// <summary>
    /// FixedSize writes each float as exactly four bytes plus its tag, whatever its value. For
    /// example, 0.5 and 1000.25 cost the same.
    /// </summary>
    [ProtoMember(1, Name=@"force", DataFormat = DataFormat.FixedSize)]
    public float force { get { return _force ?? default(float); } set { _force = value; } }
    [XmlIgnore]
    public bool forceSpecified { get { return _force != null; } set { if (value == (_force == null)) _force = value ? this.force : (float?)null; } }

    private float? _time;
    [ProtoMember(2, Name=@"time", DataFormat = DataFormat.FixedSize)]
    public float time { get { return _time ?? default(float); } set { _time = value; } }
    /// <summary>
    /// Setting true on an unset time stores 0, so an explicit 0 is then written. Setting false
    /// makes it absent again.
    /// </summary>
    [XmlIgnore]
    public bool timeSpecified { get { return _time != null; } set { if (value == (_time == null)) _time = value ? this.time : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
