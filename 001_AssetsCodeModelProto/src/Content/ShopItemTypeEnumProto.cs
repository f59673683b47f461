/*
 * Defines the kinds of shop item as a protobuf-net enum with eight members numbered 0 to 7. Each
 * ProtoEnum Name repeats the C# name, with the SHOP_ITEM_TYPE_ prefix kept.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ShopItemTypeEnumProto")]
    public enum ShopItemTypeEnumProto
    {
        /// <summary>
        /// SHOP_ITEM_TYPE_LURE is 0, so a shop item whose type was never set reads as this member.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SHOP_ITEM_TYPE_LURE", Value = 0)]
        SHOP_ITEM_TYPE_LURE = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SHOP_ITEM_TYPE_BUFF", Value = 1)]
        SHOP_ITEM_TYPE_BUFF = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SHOP_ITEM_TYPE_BOOSTER", Value = 2)]
        SHOP_ITEM_TYPE_BOOSTER = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SHOP_ITEM_TYPE_GEAR", Value = 3)]
        SHOP_ITEM_TYPE_GEAR = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SHOP_ITEM_TYPE_IN_APP_PURCHASE", Value = 4)]
        SHOP_ITEM_TYPE_IN_APP_PURCHASE = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SHOP_ITEM_TYPE_SOFT_CURRENCY", Value = 5)]
        SHOP_ITEM_TYPE_SOFT_CURRENCY = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SHOP_ITEM_TYPE_SHOP_BUNDLE", Value = 6)]
        SHOP_ITEM_TYPE_SHOP_BUNDLE = 6,
        /// <summary>
        /// The highest value is 7, so a new kind would take 8.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SHOP_ITEM_TYPE_OFFER_PACK", Value = 7)]
        SHOP_ITEM_TYPE_OFFER_PACK = 7
    }

}
