/*
 * Describes a store product as a protobuf message with title and description translation ids, an
 * id, an imgUrl string and a list of FacebookStorePriceProto entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FacebookProductProto")]
  public class FacebookProductProto : IExtensible
  {
    /// <summary>
    /// Title and description are carried as translation ids rather than text. Both read as empty
    /// strings when unset.
    /// </summary>
    private string _descriptionTranslationId;
    [ProtoMember(1, Name=@"descriptionTranslationId")]
    public string descriptionTranslationId { get { return _descriptionTranslationId ?? ""; } set { _descriptionTranslationId = value; } }
    [XmlIgnore]
    public bool descriptionTranslationIdSpecified { get { return _descriptionTranslationId != null; } set { if (value == (_descriptionTranslationId == null)) _descriptionTranslationId = value ? this.descriptionTranslationId : (string)null; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Held as a plain string with no format check. An unset value reads as an empty string.
    /// </summary>
    private string _imgUrl;
    [ProtoMember(3, Name=@"imgUrl")]
    public string imgUrl { get { return _imgUrl ?? ""; } set { _imgUrl = value; } }
    [XmlIgnore]
    public bool imgUrlSpecified { get { return _imgUrl != null; } set { if (value == (_imgUrl == null)) _imgUrl = value ? this.imgUrl : (string)null; } }

    /// <summary>
    /// This list is never null and holds entries in wire order. Nothing here prevents two entries
    /// with the same countryCode.
    /// </summary>
    private readonly List<FacebookStorePriceProto> _prices = new List<FacebookStorePriceProto>();
    [ProtoMember(4, Name=@"prices")]
    public List<FacebookStorePriceProto> prices { get { return _prices; } }

    private string _titleTranslationId;
    [ProtoMember(5, Name=@"titleTranslationId")]
    public string titleTranslationId { get { return _titleTranslationId ?? ""; } set { _titleTranslationId = value; } }
    [XmlIgnore]
    public bool titleTranslationIdSpecified { get { return _titleTranslationId != null; } set { if (value == (_titleTranslationId == null)) _titleTranslationId = value ? this.titleTranslationId : (string)null; } }

    /// <summary>
    /// Keeps unknown fields from the wire, so re-serializing this product keeps them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
