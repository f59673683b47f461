/*
 * Sends a request to a copy of the bundle in StreamingAssets when the local manifest lists that
 * bundle with the same hash as the main manifest, and otherwise forwards the request unchanged. A
 * coroutine started by SetLocalManifest reads the local manifest. Initialization is reported when
 * that coroutine ends, or at once through SetEnabled(false). While local bundles are enabled, Load
 * needs localManifest to be filled, so the coroutine must have finished first.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Assets.Code.AssetBundles.Core;
using Assets.Code.Utils;
using UnityEngine;
using UnityEngine.Networking;
using LogType = Assets.Code.AssetBundles.Core.LogType;

namespace Assets.Code.AssetBundles.Loaders
{
    public class LocalAssetBundleLoader : AssetBundleLoader
    {
        private bool localBundlesEnabled = true;
        private Dictionary<string, Hash128> localManifest;

        public void SetEnabled(bool enabled)
        {
            localBundlesEnabled = enabled;
            if (!enabled)
            {
                NotifyInitialized();
            }
        }

        public void SetLocalManifest(string fileName)
        {
            if (localBundlesEnabled)
            {
                StartCoroutine(LoadLocalManifest(GetLocalUrlForFile(fileName)));
            }
        }

        public override void Load(LoadRequest loadRequest)
        {
            base.Load(loadRequest);
            var variantBundleName = GetVariantBundleName(loadRequest);
            // The local copy is used only if both the name and the hash match; a local file with a
            // different hash falls through to the normal request.
            if (localBundlesEnabled && localManifest.ContainsKey(variantBundleName) && localManifest[variantBundleName] == Manifest.GetAssetBundleHash(variantBundleName))
            {
                SendRequestToPipeline(loadRequest.WithUrl(GetLocalUrlForFile(variantBundleName)));
                return;
            }
            SendRequestToPipeline(loadRequest);
        }

        private string GetVariantBundleName(LoadRequest loadRequest)
        {
            // Takes the URL from the last occurrence of BundleName to its end, so any suffix after
            // the name is kept. Example: Url "x/y/ui.hd" with BundleName "ui" gives "ui.hd".
            return loadRequest.Url.Substring(loadRequest.Url.LastIndexOf(loadRequest.BundleName));
        }

        private IEnumerator LoadLocalManifest(string url)
        {
            Log(LogType.Control, null, "Loding local manifest " + url);
            WWW www = new WWW(url);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                Log(LogType.Error, null, "Local manifest not found, url = " + url + "\n" + www.error);
                Log(LogType.Control, null, "Local asset bundles disabled");
                // After a failed fetch, Load forwards every request untouched; initialization is
                // still reported below.
                localBundlesEnabled = false;
            }
            else
            {
                Log(LogType.Control, null, "Local asset bundles enabled");
                localManifest = new Dictionary<string, Hash128>();
                // Each line is read as "<hash> <name>". Lines without exactly two space-separated
                // tokens, such as a trailing empty line, are skipped; a repeated name makes
                // Dictionary.Add throw.
                www.text.Split('\n').ForEach(line =>
                {
                    var lineTokens = line.Split(' ');
                    if (lineTokens.Length == 2)
                    {
                        localManifest.Add(lineTokens[1],Hash128.Parse(lineTokens[0]));
                    }
                });
                Log(LogType.Control, null, "Found " + localManifest.Count + " local bundles");
            }
            NotifyInitialized();
        }

        private string GetLocalUrlForFile(string fileName)
        {
            // Local files are looked up in a "bundle" folder inside StreamingAssets.
            fileName = "bundle/" +fileName;
            return Path.Combine(Application.streamingAssetsPath, fileName);
        }
    }
}
