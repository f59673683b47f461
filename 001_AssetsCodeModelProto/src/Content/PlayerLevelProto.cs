/*
 * Carries one optional integer level, stored as a nullable so that an absent value and a zero can
 * be told apart.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"PlayerLevelProto")]
  public class PlayerLevelProto : IExtensible
  {
    private int? _level;
    /// <summary>
    /// A plain varint: a level of 5 takes one byte, while any negative level takes ten bytes.
    /// </summary>
    [ProtoMember(1, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level { get { return _level ?? default(int); } set { _level = value; } }
    [XmlIgnore]
    public bool levelSpecified { get { return _level != null; } set { if (value == (_level == null)) _level = value ? this.level : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
