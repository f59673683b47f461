/*
 * Protobuf-net message with an optional id, a repeated list of tag strings and an optional float
 * weight.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TagsCandidateProto")]
  public class TagsCandidateProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Getter-only list filled in place during deserialization; it is never null.
    /// </summary>
    private readonly List<string> _tagsList = new List<string>();
    [ProtoMember(2, Name=@"tagsList")]
    public List<string> tagsList { get { return _tagsList; } }

    /// <summary>
    /// DataFormat.FixedSize writes the weight as a 4-byte fixed32. When absent the getter returns
    /// 0f, so weightSpecified is the only way to tell an unset weight from a real 0.
    /// </summary>
    private float? _weight;
    [ProtoMember(3, Name=@"weight", DataFormat = DataFormat.FixedSize)]
    public float weight { get { return _weight ?? default(float); } set { _weight = value; } }
    [XmlIgnore]
    public bool weightSpecified { get { return _weight != null; } set { if (value == (_weight == null)) _weight = value ? this.weight : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
