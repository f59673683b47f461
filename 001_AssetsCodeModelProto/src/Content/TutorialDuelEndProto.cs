/*
 * Protobuf-net message with optional string ids (duelBooster, id, opponentExtendedGearId), a
 * repeated PackElementProto list and a repeated list of translation strings. Strings keep null for
 * absent and read back as "". The two lists are created with the object and filled in place during
 * deserialization.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TutorialDuelEndProto")]
  public class TutorialDuelEndProto : IExtensible
  {
    private string _duelBooster;
    [ProtoMember(1, Name=@"duelBooster")]
    public string duelBooster { get { return _duelBooster ?? ""; } set { _duelBooster = value; } }
    [XmlIgnore]
    public bool duelBoosterSpecified { get { return _duelBooster != null; } set { if (value == (_duelBooster == null)) _duelBooster = value ? this.duelBooster : (string)null; } }

    /// <summary>
    /// Field numbers run 1 to 5 in declaration order. Changing a ProtoMember number breaks reading
    /// data written under the old number.
    /// </summary>
    private readonly List<PackElementProto> _duelCurrency = new List<PackElementProto>();
    [ProtoMember(2, Name=@"duelCurrency")]
    public List<PackElementProto> duelCurrency { get { return _duelCurrency; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _opponentExtendedGearId;
    [ProtoMember(4, Name=@"opponentExtendedGearId")]
    public string opponentExtendedGearId { get { return _opponentExtendedGearId ?? ""; } set { _opponentExtendedGearId = value; } }
    [XmlIgnore]
    public bool opponentExtendedGearIdSpecified { get { return _opponentExtendedGearId != null; } set { if (value == (_opponentExtendedGearId == null)) _opponentExtendedGearId = value ? this.opponentExtendedGearId : (string)null; } }

    /// <summary>
    /// String order is kept as on the wire, and an empty list writes no field 5.
    /// </summary>
    private readonly List<string> _tutorialTranslationsIfFailed = new List<string>();
    [ProtoMember(5, Name=@"tutorialTranslationsIfFailed")]
    public List<string> tutorialTranslationsIfFailed { get { return _tutorialTranslationsIfFailed; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
