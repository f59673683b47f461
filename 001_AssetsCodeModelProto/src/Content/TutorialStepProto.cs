/*
 * Describes one tutorial step as a protobuf-net contract. It holds optional canSkip, id, order and
 * shouldGoToChampionship values, a nested character entry, finish translations and a list of
 * TutorialMiniStepProto. Scalars use nullable fields so presence is kept, with getters defaulting
 * to false, "" or 0. TutorialProto keeps these objects in its steps list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TutorialStepProto")]
  public class TutorialStepProto : IExtensible
  {
    private bool? _canSkip;
    [ProtoMember(1, Name=@"canSkip")]
    public bool canSkip { get { return _canSkip ?? default(bool); } set { _canSkip = value; } }
    [XmlIgnore]
    public bool canSkipSpecified { get { return _canSkip != null; } set { if (value == (_canSkip == null)) _canSkip = value ? this.canSkip : (bool?)null; } }

    private AssetBundleEntryProto _character;
    /// <summary>
    /// A reference field with no Specified flag; it is simply null when absent and must be checked
    /// before use.
    /// </summary>
    [ProtoMember(2, Name=@"character")]
    public AssetBundleEntryProto character { get { return _character; } set { _character = value; } }

    private readonly List<string> _finishTranslations = new List<string>();
    [ProtoMember(3, Name=@"finishTranslations")]
    public List<string> finishTranslations { get { return _finishTranslations; } }

    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Never null and getter-only, so mini-steps are added to this instance. The list's own
    /// sequence is what goes on the wire, separately from each mini-step's order field.
    /// </summary>
    private readonly List<TutorialMiniStepProto> _miniSteps = new List<TutorialMiniStepProto>();
    [ProtoMember(5, Name=@"miniSteps")]
    public List<TutorialMiniStepProto> miniSteps { get { return _miniSteps; } }

    private int? _order;
    [ProtoMember(6, Name=@"order", DataFormat = DataFormat.TwosComplement)]
    public int order { get { return _order ?? default(int); } set { _order = value; } }
    /// <summary>
    /// Setting true on an unset order stores 0 and marks it present; setting false clears it.
    /// </summary>
    [XmlIgnore]
    public bool orderSpecified { get { return _order != null; } set { if (value == (_order == null)) _order = value ? this.order : (int?)null; } }

    private bool? _shouldGoToChampionship;
    [ProtoMember(7, Name=@"shouldGoToChampionship")]
    public bool shouldGoToChampionship { get { return _shouldGoToChampionship ?? default(bool); } set { _shouldGoToChampionship = value; } }
    [XmlIgnore]
    public bool shouldGoToChampionshipSpecified { get { return _shouldGoToChampionship != null; } set { if (value == (_shouldGoToChampionship == null)) _shouldGoToChampionship = value ? this.shouldGoToChampionship : (bool?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
