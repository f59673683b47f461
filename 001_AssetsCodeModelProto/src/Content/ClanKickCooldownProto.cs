/*
 * Maps a string id to an int cooldown. Each sits in a nullable backing field so that presence is
 * tracked, and the getters return "" or 0 when the field is missing.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanKickCooldownProto")]
  public class ClanKickCooldownProto : IExtensible
  {
    /// <summary>
    /// The cooldown is stored as given: no unit and no lower bound are enforced here, and a
    /// negative value encodes as a ten-byte varint.
    /// </summary>
    private int? _cooldown;
    [ProtoMember(1, Name=@"cooldown", DataFormat = DataFormat.TwosComplement)]
    public int cooldown { get { return _cooldown ?? default(int); } set { _cooldown = value; } }
    [XmlIgnore]
    public bool cooldownSpecified { get { return _cooldown != null; } set { if (value == (_cooldown == null)) _cooldown = value ? this.cooldown : (int?)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
