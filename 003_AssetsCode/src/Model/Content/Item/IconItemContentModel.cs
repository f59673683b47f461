namespace Assets.Code.Model.Content.Item
{
    /// <summary>A named content entry with a small and a large icon.</summary>
    public class IconItemContentModel : TranslatableItemContentModel
    {
        public IconItemContentModel(string id, string translationId) : base(id, translationId)
        {
        }

        public IconItemContentModel(string id, string translationId, AssetBundleEntryModel smallIcon, AssetBundleEntryModel largeIcon)
            : base(id, translationId)
        {
            Setup(smallIcon, largeIcon);
        }

        public AssetBundleEntryModel SmallIcon { get; private set; }
        public AssetBundleEntryModel LargeIcon { get; private set; }

        /// <summary>For subclasses that read their icons only after the base constructor.</summary>
        protected void Setup(AssetBundleEntryModel smallIcon, AssetBundleEntryModel largeIcon)
        {
            SmallIcon = smallIcon;
            LargeIcon = largeIcon;
        }
    }
}
