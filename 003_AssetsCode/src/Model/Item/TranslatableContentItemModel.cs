/*
 * Takes the translation id from the wrapped content item rather than storing one, so it always
 * matches what the content model holds.
 */
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Item
{
    public class TranslatableContentItemModel<T> : ContentItemModel<T> where T : TranslatableItemContentModel
    {
        public TranslatableContentItemModel(T contentItem) : base(contentItem) { }

        public override string TranslationId
        {
            get { return this.contentItem.TranslationId; }
        }
    }
}
