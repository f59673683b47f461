namespace Assets.Code.Model
{
    /// <summary>
    /// One loadable asset: an asset inside a bundle, or a path under Resources when
    /// ResourcePath is set. Path is "bundle/asset", the same text a bundle load reports back.
    /// </summary>
    public class AssetBundleSingleEntryModel
    {
        public AssetBundleSingleEntryModel(string bundleName, string assetName, string resourcePath)
        {
            BundleName = bundleName;
            AssetName = assetName;
            ResourcePath = resourcePath;
        }

        public string BundleName { get; private set; }
        public string AssetName { get; private set; }
        public string ResourcePath { get; private set; }

        public bool IsResource { get { return !string.IsNullOrEmpty(ResourcePath); } }

        public string Path { get { return IsResource ? ResourcePath : BundleName + "/" + AssetName; } }
    }
}
