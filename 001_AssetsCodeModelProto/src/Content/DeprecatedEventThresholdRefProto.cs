/*
 * Holds three optional values, an integer goal, a string id and a float positionOnBar, as a
 * protobuf-net contract. Each value sits in a nullable field where null means absent, and a paired
 * Specified flag reports and toggles that presence.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"DeprecatedEventThresholdRefProto")]
  public class DeprecatedEventThresholdRefProto : IExtensible
  {
    private int? _goal;
    /// <summary>
    /// TwosComplement writes goal as a plain varint, so a negative goal such as -1 takes ten bytes
    /// on the wire.
    /// </summary>
    [ProtoMember(1, Name=@"goal", DataFormat = DataFormat.TwosComplement)]
    public int goal { get { return _goal ?? default(int); } set { _goal = value; } }
    [XmlIgnore]
    public bool goalSpecified { get { return _goal != null; } set { if (value == (_goal == null)) _goal = value ? this.goal : (int?)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private float? _positionOnBar;
    /// <summary>
    /// FixedSize writes the float as exactly four bytes, whatever its value.
    /// </summary>
    [ProtoMember(3, Name=@"positionOnBar", DataFormat = DataFormat.FixedSize)]
    public float positionOnBar { get { return _positionOnBar ?? default(float); } set { _positionOnBar = value; } }
    [XmlIgnore]
    public bool positionOnBarSpecified { get { return _positionOnBar != null; } set { if (value == (_positionOnBar == null)) _positionOnBar = value ? this.positionOnBar : (float?)null; } }

    /// <summary>
    /// Holds fields read from the wire that this contract does not declare, so they survive a round
    /// trip. GetExtensionObject creates it lazily, and only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
