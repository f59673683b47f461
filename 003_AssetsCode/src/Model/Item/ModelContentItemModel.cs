/*
 * Adds the model asset entry, read from the wrapped content model, on top of the icon and
 * translation data from its base class.
 */
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Item
{
    public class ModelContentItemModel<T> : IconContentItemModel<T> where T : ModelItemContentModel
    {
        public ModelContentItemModel(T contentItem) : base(contentItem) { }

        public virtual AssetBundleEntryModel AssetModel
        {
            get { return this.contentItem.AssetModel; }
        }
    }
}
