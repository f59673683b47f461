namespace Assets.Code.Model.Content
{
    /// <summary>
    /// Ids of the A/B test options read with LiveContent.GetAbOption, and the values used when
    /// content holds no such option.
    /// </summary>
    public static class AbTestParameters
    {
        /// <summary>Shop button look: components separated by ';' (see ShopButton).</summary>
        public const string SHOP_BUTTON_ANIMATION_OPTIONS = "shopButtonAnimationOptions";
        public const string HOLDER = "holder";

        /// <summary>Id of the main screen icon shown on the shop button.</summary>
        public const string SHOP_BUNDLE_ICON = "shopBundleIcon";
        public const string SHOP_ICON_1 = "shopIcon1";
    }
}
