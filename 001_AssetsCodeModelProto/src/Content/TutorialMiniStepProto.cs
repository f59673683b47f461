/*
 * Describes one tutorial mini-step for protobuf-net. It holds lists of lure ids and translations,
 * a nested character asset entry, and optional id, order, stepType and translationTag values.
 * Optional values live in nullable fields, so an unset field stays distinct from one set to its
 * default, while the getters hide this by returning "" or 0. TutorialStepProto holds these objects
 * in its miniSteps list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TutorialMiniStepProto")]
  public class TutorialMiniStepProto : IExtensible
  {
    /// <summary>
    /// Created with the object and never replaced, so it is never null. Fill it with Add; an empty
    /// list puts nothing on the wire.
    /// </summary>
    private readonly List<string> _availableLures = new List<string>();
    [ProtoMember(1, Name=@"availableLures")]
    public List<string> availableLures { get { return _availableLures; } }

    private AssetBundleEntryProto _character;
    [ProtoMember(2, Name=@"character")]
    public AssetBundleEntryProto character { get { return _character; } set { _character = value; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    /// <summary>
    /// Setting true on an unset id stores "" so the field counts as present, and setting false
    /// stores null. A value that matches the current state changes nothing.
    /// </summary>
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private int? _order;
    [ProtoMember(4, Name=@"order", DataFormat = DataFormat.TwosComplement)]
    public int order { get { return _order ?? default(int); } set { _order = value; } }
    [XmlIgnore]
    public bool orderSpecified { get { return _order != null; } set { if (value == (_order == null)) _order = value ? this.order : (int?)null; } }

    private string _stepType;
    [ProtoMember(5, Name=@"stepType")]
    public string stepType { get { return _stepType ?? ""; } set { _stepType = value; } }
    [XmlIgnore]
    public bool stepTypeSpecified { get { return _stepType != null; } set { if (value == (_stepType == null)) _stepType = value ? this.stepType : (string)null; } }

    private string _translationTag;
    [ProtoMember(6, Name=@"translationTag")]
    public string translationTag { get { return _translationTag ?? ""; } set { _translationTag = value; } }
    [XmlIgnore]
    public bool translationTagSpecified { get { return _translationTag != null; } set { if (value == (_translationTag == null)) _translationTag = value ? this.translationTag : (string)null; } }

    private readonly List<string> _translations = new List<string>();
    [ProtoMember(7, Name=@"translations")]
    public List<string> translations { get { return _translations; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
