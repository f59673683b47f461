/*
 * Wraps an ItemContentModel so that both the item's Id and its TranslationId come from the
 * content's Id. Subclasses reach the content through the protected contentItem field.
 */
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Item
{
    public class ContentItemModel<T> : ItemModel where T : ItemContentModel
    {
        protected T contentItem;

        public ContentItemModel(T contentItem)
        {
            this.contentItem = contentItem;
        }

        public override string Id
        {
            get { return contentItem.Id; }
        }

        public override string TranslationId
        {
            get { return contentItem.Id; }
        }
    }
}
