using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;

namespace Assets.Code.AssetBundles.Core
{
    /// <summary>
    /// Downloads the manifest bundle from a url and hands its AssetBundleManifest to the caller.
    /// The manifest is never taken from the cache. A failed download is tried again after
    /// retryDelay seconds until it succeeds.
    /// </summary>
    public class AssetBundleManifestLoader : MonoBehaviour
    {
        private const string ManifestAssetName = "AssetBundleManifest";

        [SerializeField]
        private float retryDelay = 2f;

        public void Load(string url, Action<AssetBundleManifest> onLoaded)
        {
            StartCoroutine(LoadManifest(url, onLoaded));
        }

        private IEnumerator LoadManifest(string url, Action<AssetBundleManifest> onLoaded)
        {
            while (true)
            {
                Debug.Log("[AssetBundles] Loading manifest " + url);
                using (var request = UnityWebRequestAssetBundle.GetAssetBundle(url))
                {
                    yield return request.SendWebRequest();
                    AssetBundle bundle = DownloadHandlerAssetBundle.GetContent(request);
                    AssetBundleManifest manifest = bundle == null ? null : bundle.LoadAsset<AssetBundleManifest>(ManifestAssetName);
                    if (manifest != null)
                    {
                        bundle.Unload(false);
                        onLoaded(manifest);
                        yield break;
                    }
                    Debug.LogWarning("[AssetBundles] Manifest not loaded from " + url + ": " + (request.error ?? "no manifest in the bundle"));
                }
                yield return new WaitForSecondsRealtime(retryDelay);
            }
        }
    }
}
