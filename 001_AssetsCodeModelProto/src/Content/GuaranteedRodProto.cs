/*
 * Describes one rod entry with an int amount, a fishery id string, an int level and a rod id
 * string as fields 1 to 4, all optional. Each lives in a nullable or reference field, so absence
 * is kept. Getters fall back to 0 or the empty string, and the matching Specified flag reports
 * whether the value is really present.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"GuaranteedRodProto")]
  public class GuaranteedRodProto : IExtensible
  {
    private int? _amount;
    [ProtoMember(1, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    public int amount { get { return _amount ?? default(int); } set { _amount = value; } }
    [XmlIgnore]
    public bool amountSpecified { get { return _amount != null; } set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; } }

    private string _fisheryId;
    [ProtoMember(2, Name=@"fisheryId")]
    public string fisheryId { get { return _fisheryId ?? ""; } set { _fisheryId = value; } }
    [XmlIgnore]
    public bool fisheryIdSpecified { get { return _fisheryId != null; } set { if (value == (_fisheryId == null)) _fisheryId = value ? this.fisheryId : (string)null; } }

    private int? _level;
    /// <summary>
    /// level and amount are plain varints: a level of 3 takes one byte, and a negative one takes
    /// ten.
    /// </summary>
    [ProtoMember(3, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level { get { return _level ?? default(int); } set { _level = value; } }
    [XmlIgnore]
    public bool levelSpecified { get { return _level != null; } set { if (value == (_level == null)) _level = value ? this.level : (int?)null; } }

    private string _rodId;
    /// <summary>
    /// rodId and fisheryId are independent strings; nothing here checks that either is set or that
    /// they relate.
    /// </summary>
    [ProtoMember(4, Name=@"rodId")]
    public string rodId { get { return _rodId ?? ""; } set { _rodId = value; } }
    [XmlIgnore]
    public bool rodIdSpecified { get { return _rodId != null; } set { if (value == (_rodId == null)) _rodId = value ? this.rodId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
