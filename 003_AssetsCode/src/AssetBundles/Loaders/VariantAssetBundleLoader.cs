using System.Linq;
using Assets.Code.AssetBundles.Core;

namespace Assets.Code.AssetBundles.Loaders
{
    /// <summary>
    /// Points a request at the variant of its bundle that the manifest holds, taking the active
    /// variants in their order: with active { "hd_x", "hd" } and bundles "fish.hd" and
    /// "fish.sd", "fish" loads from "fish.hd". A bundle without a matching variant loads under
    /// its own name.
    /// </summary>
    public class VariantAssetBundleLoader : AssetBundleLoader
    {
        private string[] activeVariants = new string[0];

        public void SetActiveVariants(string[] variants)
        {
            activeVariants = variants;
            NotifyInitialized();
        }

        public override void Load(LoadRequest loadRequest)
        {
            base.Load(loadRequest);
            SendRequestToPipeline(loadRequest.WithUrl(GetVariantBundleName(loadRequest.BundleName)));
        }

        private string GetVariantBundleName(string bundleName)
        {
            string invariantBundleName = GetInvariantBundleName(bundleName);
            string[] bundlesWithVariant = Manifest.GetAllAssetBundlesWithVariant();
            string variantBundleName = activeVariants
                .Select(variant => invariantBundleName + "." + variant)
                .FirstOrDefault(bundlesWithVariant.Contains);
            return variantBundleName ?? bundleName;
        }
    }
}
