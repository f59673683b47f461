/*
 * Prepends a platform folder prefix to each request's URL before passing it on. SetPlatform sets
 * the prefix and reports the loader as initialized, so it has to run before Load.
 */
using System.IO;
using Assets.Code.AssetBundles.Core;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.AssetBundles.Loaders
{
    public class PlatformAssetBundleLoader : AssetBundleLoader
    {
        private string prefix;

        public void SetPlatform(RuntimePlatform platform)
        {
            prefix = PlatformCapabilities.GetAssetBundlePlatformPrefix(platform);
            NotifyInitialized();
        }

        public override void Load(LoadRequest loadRequest)
        {
            base.Load(loadRequest);
            SendRequestToPipeline(loadRequest.WithUrl(Path.Combine(prefix, loadRequest.Url)));
        }
    }
}
