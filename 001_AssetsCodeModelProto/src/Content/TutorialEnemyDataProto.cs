/*
 * Protobuf-net message with a nested avatar AssetBundleEntryProto, optional country and name
 * strings, a nested PlayerLevelProto and an optional int trophies.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TutorialEnemyDataProto")]
  public class TutorialEnemyDataProto : IExtensible
  {
    private AssetBundleEntryProto _avatar;
    [ProtoMember(1, Name=@"avatar")]
    public AssetBundleEntryProto avatar { get { return _avatar; } set { _avatar = value; } }

    private string _country;
    [ProtoMember(2, Name=@"country")]
    public string country { get { return _country ?? ""; } set { _country = value; } }
    [XmlIgnore]
    public bool countrySpecified { get { return _country != null; } set { if (value == (_country == null)) _country = value ? this.country : (string)null; } }

    /// <summary>
    /// Unlike level in StoryQuestLureProto, this level is a nested PlayerLevelProto message. It
    /// therefore has no Specified flag and is null when absent.
    /// </summary>
    private PlayerLevelProto _level;
    [ProtoMember(3, Name=@"level")]
    public PlayerLevelProto level { get { return _level; } set { _level = value; } }

    private string _name;
    [ProtoMember(4, Name=@"name")]
    public string name { get { return _name ?? ""; } set { _name = value; } }
    [XmlIgnore]
    public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }

    /// <summary>
    /// trophies is a varint and reads 0 when absent, so check trophiesSpecified before treating 0
    /// as a real count.
    /// </summary>
    private int? _trophies;
    [ProtoMember(5, Name=@"trophies", DataFormat = DataFormat.TwosComplement)]
    public int trophies { get { return _trophies ?? default(int); } set { _trophies = value; } }
    [XmlIgnore]
    public bool trophiesSpecified { get { return _trophies != null; } set { if (value == (_trophies == null)) _trophies = value ? this.trophies : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
