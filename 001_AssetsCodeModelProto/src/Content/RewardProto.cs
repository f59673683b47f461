/*
 * Describes a protobuf reward definition: an id, a default pack, a translation id and a
 * parametrized description, plus two lists of reward categories, one for fishery and one for
 * league. Strings read as empty when unset and the description is null when absent. The lists
 * always exist, so callers can add to them without a null check.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"RewardProto")]
  public class RewardProto : IExtensible
  {
    private string _defaultPack;
    [ProtoMember(1, Name=@"defaultPack")]
    public string defaultPack { get { return _defaultPack ?? ""; } set { _defaultPack = value; } }
    [XmlIgnore]
    public bool defaultPackSpecified { get { return _defaultPack != null; } set { if (value == (_defaultPack == null)) _defaultPack = value ? this.defaultPack : (string)null; } }

    private ParametrizedTranslationProto _description;
    [ProtoMember(2, Name=@"description")]
    public ParametrizedTranslationProto description { get { return _description; } set { _description = value; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// The list is created once and has no setter, and deserializing appends to it. Merging into an
    /// instance that already holds items adds to them rather than replacing them.
    /// </summary>
    private readonly List<RewardCategoryProto> _rewardsForFishery = new List<RewardCategoryProto>();
    [ProtoMember(4, Name=@"rewardsForFishery")]
    public List<RewardCategoryProto> rewardsForFishery { get { return _rewardsForFishery; } }

    /// <summary>
    /// The same ownership rule as the fishery list applies; the two lists use separate tags (4 and
    /// 5) and are filled independently.
    /// </summary>
    private readonly List<RewardCategoryProto> _rewardsForLeague = new List<RewardCategoryProto>();
    [ProtoMember(5, Name=@"rewardsForLeague")]
    public List<RewardCategoryProto> rewardsForLeague { get { return _rewardsForLeague; } }

    private string _translationId;
    [ProtoMember(6, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
