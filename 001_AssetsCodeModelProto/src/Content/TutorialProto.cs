/*
 * Defines a whole tutorial as a protobuf-net contract. It holds four optional bool flags, the
 * afterPlayerState, id and skipStep strings, a version, a list of TutorialStepProto entries and an
 * optional TutorialChampionshipProto. Each scalar sits in a nullable field, so presence survives a
 * round trip; its getter returns "", false or 0 when unset, and its Specified property reports or
 * toggles presence. Steps in turn hold TutorialMiniStepProto lists, so one TutorialProto carries
 * the whole tree.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TutorialProto")]
  public class TutorialProto : IExtensible
  {
    private string _afterPlayerState;
    [ProtoMember(1, Name=@"afterPlayerState")]
    public string afterPlayerState { get { return _afterPlayerState ?? ""; } set { _afterPlayerState = value; } }
    [XmlIgnore]
    public bool afterPlayerStateSpecified { get { return _afterPlayerState != null; } set { if (value == (_afterPlayerState == null)) _afterPlayerState = value ? this.afterPlayerState : (string)null; } }

    private bool? _chooseFishAfterCastButton;
    [ProtoMember(2, Name=@"chooseFishAfterCastButton")]
    public bool chooseFishAfterCastButton { get { return _chooseFishAfterCastButton ?? default(bool); } set { _chooseFishAfterCastButton = value; } }
    [XmlIgnore]
    public bool chooseFishAfterCastButtonSpecified { get { return _chooseFishAfterCastButton != null; } set { if (value == (_chooseFishAfterCastButton == null)) _chooseFishAfterCastButton = value ? this.chooseFishAfterCastButton : (bool?)null; } }

    private bool? _forceFinish;
    [ProtoMember(3, Name=@"forceFinish")]
    public bool forceFinish { get { return _forceFinish ?? default(bool); } set { _forceFinish = value; } }
    [XmlIgnore]
    public bool forceFinishSpecified { get { return _forceFinish != null; } set { if (value == (_forceFinish == null)) _forceFinish = value ? this.forceFinish : (bool?)null; } }

    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private bool? _showAllHands;
    [ProtoMember(5, Name=@"showAllHands")]
    public bool showAllHands { get { return _showAllHands ?? default(bool); } set { _showAllHands = value; } }
    [XmlIgnore]
    public bool showAllHandsSpecified { get { return _showAllHands != null; } set { if (value == (_showAllHands == null)) _showAllHands = value ? this.showAllHands : (bool?)null; } }

    private string _skipStep;
    /// <summary>
    /// Holds a plain string, and nothing in this class checks it against the ids in steps.
    /// </summary>
    [ProtoMember(6, Name=@"skipStep")]
    public string skipStep { get { return _skipStep ?? ""; } set { _skipStep = value; } }
    [XmlIgnore]
    public bool skipStepSpecified { get { return _skipStep != null; } set { if (value == (_skipStep == null)) _skipStep = value ? this.skipStep : (string)null; } }

    private bool? _startOnRegister;
    [ProtoMember(7, Name=@"startOnRegister")]
    public bool startOnRegister { get { return _startOnRegister ?? default(bool); } set { _startOnRegister = value; } }
    [XmlIgnore]
    public bool startOnRegisterSpecified { get { return _startOnRegister != null; } set { if (value == (_startOnRegister == null)) _startOnRegister = value ? this.startOnRegister : (bool?)null; } }

    /// <summary>
    /// A readonly list created with the object. Deserializing appends each incoming step to it, so
    /// merging data into an object that already holds steps keeps the old steps too.
    /// </summary>
    private readonly List<TutorialStepProto> _steps = new List<TutorialStepProto>();
    [ProtoMember(8, Name=@"steps")]
    public List<TutorialStepProto> steps { get { return _steps; } }

    /// <summary>
    /// Stays null unless it is set or present in the data, so check it before use.
    /// </summary>
    private TutorialChampionshipProto _tutorialChampionship;
    [ProtoMember(9, Name=@"tutorialChampionship")]
    public TutorialChampionshipProto tutorialChampionship { get { return _tutorialChampionship; } set { _tutorialChampionship = value; } }

    private int? _version;
    [ProtoMember(10, Name=@"version", DataFormat = DataFormat.TwosComplement)]
    public int version { get { return _version ?? default(int); } set { _version = value; } }
    [XmlIgnore]
    public bool versionSpecified { get { return _version != null; } set { if (value == (_version == null)) _version = value ? this.version : (int?)null; } }

    /// <summary>
    /// Keeps fields read with tags this class does not declare, so they are written back on
    /// serialize. GetExtensionObject creates it only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
