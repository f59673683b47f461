namespace Assets.Code.Managers.InAppPurchase.Enums
{
    /// <summary>
    /// Why the store could not be set up.
    /// </summary>
    public enum InitializationFailureReason
    {
        PURCHASING_UNAVAILABLE,
        NO_PRODUCTS_AVAILABLE,
        APP_NOT_KNOWN,
        UNKNOWN
    }
}
