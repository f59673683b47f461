/*
 * Describes one shop category as a protobuf-net message: an id, a sort order, an item type, item
 * references, a translation id and a visibility flag. Absent scalars read as empty string, 0, the
 * enum's zero value or false, and each Specified property tells absence apart from those defaults.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ShopCategoryProto")]
  public class ShopCategoryProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private int? _order;
    /// <summary>
    /// An absent order reads as 0, the same as an explicit 0, so sorting by this value alone cannot
    /// tell the two apart.
    /// </summary>
    [ProtoMember(2, Name=@"order", DataFormat = DataFormat.TwosComplement)]
    public int order { get { return _order ?? default(int); } set { _order = value; } }
    [XmlIgnore]
    public bool orderSpecified { get { return _order != null; } set { if (value == (_order == null)) _order = value ? this.order : (int?)null; } }

    private ShopItemTypeEnumProto? _shopItemType;
    /// <summary>
    /// When absent, the getter returns the enum member whose value is 0.
    /// </summary>
    [ProtoMember(3, Name=@"shopItemType", DataFormat = DataFormat.TwosComplement)]
    public ShopItemTypeEnumProto shopItemType { get { return _shopItemType ?? default(ShopItemTypeEnumProto); } set { _shopItemType = value; } }
    [XmlIgnore]
    public bool shopItemTypeSpecified { get { return _shopItemType != null; } set { if (value == (_shopItemType == null)) _shopItemType = value ? this.shopItemType : (ShopItemTypeEnumProto?)null; } }

    private readonly List<ShopItemRefProto> _shopItems = new List<ShopItemRefProto>();
    /// <summary>
    /// Entries are references carrying their own id, order and visibility. The list is never null
    /// and is empty when none arrive.
    /// </summary>
    [ProtoMember(4, Name=@"shopItems")]
    public List<ShopItemRefProto> shopItems { get { return _shopItems; } }

    private string _translationId;
    [ProtoMember(5, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    private bool? _visible;
    /// <summary>
    /// An absent flag reads as false, so a category sent without this field looks hidden unless
    /// visibleSpecified is checked.
    /// </summary>
    [ProtoMember(6, Name=@"visible")]
    public bool visible { get { return _visible ?? default(bool); } set { _visible = value; } }
    [XmlIgnore]
    public bool visibleSpecified { get { return _visible != null; } set { if (value == (_visible == null)) _visible = value ? this.visible : (bool?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
