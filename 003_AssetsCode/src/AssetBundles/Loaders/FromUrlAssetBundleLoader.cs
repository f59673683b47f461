/*
 * Prepends a base address, set through SetUrl, to each request's URL before forwarding it; SetUrl
 * also reports the loader as initialized.
 */
using System.IO;
using Assets.Code.AssetBundles.Core;

namespace Assets.Code.AssetBundles.Loaders
{
    public class FromUrlAssetBundleLoader : AssetBundleLoader
    {
        private string url;

        public void SetUrl(string url)
        {
            this.url = url;
            NotifyInitialized();
        }

        public override void Load(LoadRequest loadRequest)
        {
            SendRequestToPipeline(loadRequest.WithUrl(Path.Combine(url, loadRequest.Url)));
        }
    }
}
