/*
 * Holds a sound as an asset-bundle clip reference plus pitch and volume floats, each written as a
 * four-byte fixed value. Absent floats read as 0 through their getters.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"SoundProto")]
  public class SoundProto : IExtensible
  {
    private AssetBundleEntryProto _clip;
    /// <summary>
    /// Null when absent; there is no Specified flag for nested messages.
    /// </summary>
    [ProtoMember(1, Name=@"clip")]
    public AssetBundleEntryProto clip { get { return _clip; } set { _clip = value; } }

    private float? _pitch;
    /// <summary>
    /// An absent pitch reads as 0, not 1, so check pitchSpecified before using the value as a
    /// multiplier.
    /// </summary>
    [ProtoMember(2, Name=@"pitch", DataFormat = DataFormat.FixedSize)]
    public float pitch { get { return _pitch ?? default(float); } set { _pitch = value; } }
    [XmlIgnore]
    public bool pitchSpecified { get { return _pitch != null; } set { if (value == (_pitch == null)) _pitch = value ? this.pitch : (float?)null; } }

    private float? _volume;
    [ProtoMember(3, Name=@"volume", DataFormat = DataFormat.FixedSize)]
    public float volume { get { return _volume ?? default(float); } set { _volume = value; } }
    [XmlIgnore]
    public bool volumeSpecified { get { return _volume != null; } set { if (value == (_volume == null)) _volume = value ? this.volume : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
