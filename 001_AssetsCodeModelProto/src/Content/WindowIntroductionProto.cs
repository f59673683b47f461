/*
 * Links an id and a translation id to a character asset entry as a protobuf-net contract. The two
 * strings read as "" when unset and the character reads as null.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"WindowIntroductionProto")]
  public class WindowIntroductionProto : IExtensible
  {
    private AssetBundleEntryProto _character;
    /// <summary>
    /// The same type as the character field in TutorialStepProto and TutorialMiniStepProto.
    /// </summary>
    [ProtoMember(1, Name=@"character")]
    public AssetBundleEntryProto character { get { return _character; } set { _character = value; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private string _translationId;
    [ProtoMember(3, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    /// <summary>
    /// Tells an absent translationId from an explicitly empty one, since both make the getter
    /// return "".
    /// </summary>
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
