/*
 * Protobuf record pairing a string id (tag 1) with a float probability (tag 2). Both are
 * null-backed, read "" or 0f when unset, and expose Specified flags for presence.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FishRankInBoosterProbabilityProto")]
  public class FishRankInBoosterProbabilityProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Stored as a four-byte float. Nothing here checks its range, so any float, including
    /// negatives, is kept as given.
    /// </summary>
    private float? _probability;
    [ProtoMember(2, Name=@"probability", DataFormat = DataFormat.FixedSize)]
    public float probability { get { return _probability ?? default(float); } set { _probability = value; } }
    [XmlIgnore]
    public bool probabilitySpecified { get { return _probability != null; } set { if (value == (_probability == null)) _probability = value ? this.probability : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
