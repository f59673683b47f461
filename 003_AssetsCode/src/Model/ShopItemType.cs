namespace Assets.Code.Model
{
    /// <summary>
    /// Kind of a shop entry. The first eight follow ShopItemTypeEnumProto in order; the rest are
    /// entries the client builds itself.
    /// </summary>
    public enum ShopItemType
    {
        LURE,
        BUFF,
        BOOSTER,
        GEAR,
        IN_APP_PURCHASE,
        SOFT_CURRENCY,
        SHOP_BUNDLE,
        OFFER_PACK,
        PREMIUM_BOOSTER,
        GIFT_CODE,
        FRIEND_OFFER
    }
}
