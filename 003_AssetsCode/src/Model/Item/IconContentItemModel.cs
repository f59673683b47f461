/*
 * Adds small and large icon asset entries to a translatable content item, reading both from the
 * wrapped content model on every access instead of keeping copies.
 */
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Item
{
    public class IconContentItemModel<T> : TranslatableContentItemModel<T> where T : IconItemContentModel
    {
        public IconContentItemModel(T contentItem) : base(contentItem) { }

        public virtual AssetBundleEntryModel SmallIcon
        {
            get { return this.contentItem.SmallIcon; }
        }


        public virtual AssetBundleEntryModel LargeIcon
        {
            get { return this.contentItem.LargeIcon; }
        }
    }
}
