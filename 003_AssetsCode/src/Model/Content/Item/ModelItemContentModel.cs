namespace Assets.Code.Model.Content.Item
{
    /// <summary>A named content entry with icons and a 3D model.</summary>
    public class ModelItemContentModel : IconItemContentModel
    {
        public ModelItemContentModel(string id, string translationId, AssetBundleEntryModel smallIcon, AssetBundleEntryModel largeIcon, AssetBundleEntryModel assetModel)
            : base(id, translationId, smallIcon, largeIcon)
        {
            AssetModel = assetModel;
        }

        public AssetBundleEntryModel AssetModel { get; private set; }
    }
}
