/*
 * Maps a protobuf message with an id, a rod id and an offer translation id. Each is an optional
 * string that reads as "" when absent. It also has an optional drawable flag and a repeated list
 * of forced properties. Each scalar keeps null in its backing field to mean absent, and a
 * Specified flag exposes that to protobuf-net. The properties list is created once and filled in
 * place. Fields outside this contract go to extension storage.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"PredefinedRodProto")]
  public class PredefinedRodProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Never null and not replaceable: an instance without properties has an empty list, and
    /// deserialization appends here.
    /// </summary>
    private readonly List<ForcedPropertyProto> _properties = new List<ForcedPropertyProto>();
    [ProtoMember(2, Name=@"properties")]
    public List<ForcedPropertyProto> properties { get { return _properties; } }

    private string _rodId;
    [ProtoMember(3, Name=@"rodId")]
    public string rodId { get { return _rodId ?? ""; } set { _rodId = value; } }
    [XmlIgnore]
    public bool rodIdSpecified { get { return _rodId != null; } set { if (value == (_rodId == null)) _rodId = value ? this.rodId : (string)null; } }

    /// <summary>
    /// Nullable, so an absent drawable and an explicit false are distinct. The getter reports both
    /// as false, so check drawableSpecified to tell them apart.
    /// </summary>
    private bool? _drawable;
    [ProtoMember(4, Name=@"drawable")]
    public bool drawable { get { return _drawable ?? default(bool); } set { _drawable = value; } }
    [XmlIgnore]
    public bool drawableSpecified { get { return _drawable != null; } set { if (value == (_drawable == null)) _drawable = value ? this.drawable : (bool?)null; } }

    private string _offerTranslationId;
    [ProtoMember(5, Name=@"offerTranslationId")]
    public string offerTranslationId { get { return _offerTranslationId ?? ""; } set { _offerTranslationId = value; } }
    /// <summary>
    /// Setting true on an unset offer translation id stores "". Setting false clears it. A request
    /// that matches the current state is ignored.
    /// </summary>
    [XmlIgnore]
    public bool offerTranslationIdSpecified { get { return _offerTranslationId != null; } set { if (value == (_offerTranslationId == null)) _offerTranslationId = value ? this.offerTranslationId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
