/*
 * Ties a schedule entry id to a parameter id and a time window held in a nested MinMaxProto. The
 * strings fall back to empty, and the window stays null when absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"SpecialPerkScheduleProto")]
  public class SpecialPerkScheduleProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _paramId;
    [ProtoMember(2, Name=@"paramId")]
    public string paramId { get { return _paramId ?? ""; } set { _paramId = value; } }
    [XmlIgnore]
    public bool paramIdSpecified { get { return _paramId != null; } set { if (value == (_paramId == null)) _paramId = value ? this.paramId : (string)null; } }

    private MinMaxProto _time;
    /// <summary>
    /// Null when absent, so reading its bounds requires a null check first.
    /// </summary>
    [ProtoMember(3, Name=@"time")]
    public MinMaxProto time { get { return _time; } set { _time = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
