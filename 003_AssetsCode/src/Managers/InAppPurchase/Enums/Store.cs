namespace Assets.Code.Managers.InAppPurchase.Enums
{
    /// <summary>
    /// The store a purchase goes through. NUSDK and NPSDK are the publisher's stores on Android
    /// and iOS.
    /// </summary>
    public enum Store
    {
        GOOGLE_PLAY,
        APPLE_APP_STORE,
        EDITOR,
        FACEBOOK,
        CAFE_BAZAAR,
        NUSDK,
        NPSDK
    }
}
