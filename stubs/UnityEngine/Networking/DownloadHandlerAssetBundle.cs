// Stand-in for UnityEngine.Networking.DownloadHandlerAssetBundle: the bundle a request fetched.
// Bundles are answered by the stand-in (see AssetBundle), named after the url's last segment.
using System;

namespace UnityEngine.Networking
{
    public class DownloadHandlerAssetBundle : DownloadHandler
    {
        private AssetBundle assetBundle;

        internal void Load(Uri uri)
        {
            var path = uri.IsAbsoluteUri ? uri.AbsolutePath : uri.OriginalString;
            assetBundle = new AssetBundle(path.Substring(path.LastIndexOf('/') + 1));
        }

        public static AssetBundle GetContent(UnityWebRequest www) => (www.downloadHandler as DownloadHandlerAssetBundle)?.assetBundle;
    }
}
