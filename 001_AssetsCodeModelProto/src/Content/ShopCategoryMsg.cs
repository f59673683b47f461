/*
 * Models a protobuf message with an optional id, an optional order, an optional item-type enum, an
 * optional translation id and a repeated list of ShopItemRefMsg entries. The optional scalars
 * follow the nullable backing field pattern. The getter returns a fallback, a Specified flag
 * reports and toggles presence, and ShouldSerialize decides whether the field is written. The list
 * has no presence flag and is written element by element, in list order, when it is non-empty.
 */
#pragma warning disable CS1591, CS0612, NUnit1032, NUnit1035
#region Designer generated code

using System.ComponentModel;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
#pragma warning disable CS0219, CS1591, CS1573, CA1018, BCL0028
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopCategoryMsg")]
  public class ShopCategoryMsg : global::ProtoBuf.IExtensible
  {
    public ShopCategoryMsg() {}
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (string) null; }
    }
    private bool ShouldSerializeid() => idSpecified;
    private void Resetid() => idSpecified = false;

    private int? _order;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int order
    {
      get { return _order ?? default(int); }
      set { _order = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool orderSpecified
    {
      get { return _order != null; }
      set { if (value == (_order == null)) _order = value ? this.order : (int?)null; }
    }
    private bool ShouldSerializeorder() => orderSpecified;
    private void Resetorder() => orderSpecified = false;

    private Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto? _shopItemType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shopItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto shopItemType
    {
      // When absent, the getter reports SHOP_ITEM_TYPE_LURE. An unset field and an explicit
      // SHOP_ITEM_TYPE_LURE therefore look the same here, and only shopItemTypeSpecified tells
      // them apart.
      get { return _shopItemType ?? Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_LURE; }
      set { _shopItemType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shopItemTypeSpecified
    {
      get { return _shopItemType != null; }
      // Turning the flag on while unset stores SHOP_ITEM_TYPE_LURE, the getter's fallback, so that
      // value is then written explicitly. Turning it off sets the field back to null.
      set { if (value == (_shopItemType == null)) _shopItemType = value ? this.shopItemType : (Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto?)null; }
    }
    private bool ShouldSerializeshopItemType() => shopItemTypeSpecified;
    private void ResetshopItemType() => shopItemTypeSpecified = false;

    /// <summary>
    /// The list is created once and never replaced, so shopItems is never null. Add or remove
    /// ShopItemRefMsg entries on the returned list; deserialization appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopItemRefMsg> _shopItems = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopItemRefMsg>();
    [global::ProtoBuf.ProtoMember(4, Name=@"shopItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopItemRefMsg> shopItems
    {
      get { return _shopItems; }
    }

    private string _translationId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string translationId
    {
      // An absent translationId reads as an empty string. Assigning null restores absence, while
      // assigning an empty string keeps the field present and written.
      get { return _translationId ?? ""; }
      set { _translationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool translationIdSpecified
    {
      get { return _translationId != null; }
      set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string) null; }
    }
    private bool ShouldSerializetranslationId() => translationIdSpecified;
    private void ResettranslationId() => translationIdSpecified = false;

    /// <summary>
    /// Stores unknown fields met while reading, so that re-serializing the message does not drop
    /// them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS0219, CS1591, CS1573, CA1018, BCL0028

#endregion
#pragma warning restore CS1591, CS0612, NUnit1032, NUnit1035
