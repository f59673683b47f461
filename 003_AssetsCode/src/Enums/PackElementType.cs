namespace Assets.Code.Enums
{
    /// <summary>
    /// What a pack element gives. The first nine follow PackElementTypeEnumProto in order;
    /// PREMIUM_EXTENDED_GEAR is the premium line of an extended gear.
    /// </summary>
    public enum PackElementType
    {
        RESOURCE,
        GEAR,
        LURE,
        BUFF,
        BOOSTER,
        TIMED_BOOSTER,
        RANDOM_LURES,
        PREMIUM_GEAR,
        ROD,
        PREMIUM_EXTENDED_GEAR
    }
}
