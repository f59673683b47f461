/*
 * Message grouping a default parameter id with two repeated lists of parameter references: field 2
 * for fisheries and field 3 for leagues.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"BoosterParamsPackProto")]
  public class BoosterParamsPackProto : IExtensible
  {
    /// <summary>
    /// Reads "" when unset; defaultParamsIdSpecified tells that apart from an explicit empty id.
    /// </summary>
    private string _defaultParamsId;
    [ProtoMember(1, Name=@"defaultParamsId")]
    public string defaultParamsId { get { return _defaultParamsId ?? ""; } set { _defaultParamsId = value; } }
    [XmlIgnore]
    public bool defaultParamsIdSpecified { get { return _defaultParamsId != null; } set { if (value == (_defaultParamsId == null)) _defaultParamsId = value ? this.defaultParamsId : (string)null; } }

    /// <summary>
    /// The two lists share an element type but are kept apart by field number. Moving an entry from
    /// one to the other changes only which field it is written under.
    /// </summary>
    private readonly List<BoosterParamsRefProto> _paramsForFishery = new List<BoosterParamsRefProto>();
    [ProtoMember(2, Name=@"paramsForFishery")]
    public List<BoosterParamsRefProto> paramsForFishery { get { return _paramsForFishery; } }

    private readonly List<BoosterParamsRefProto> _paramsForLeague = new List<BoosterParamsRefProto>();
    [ProtoMember(3, Name=@"paramsForLeague")]
    public List<BoosterParamsRefProto> paramsForLeague { get { return _paramsForLeague; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
