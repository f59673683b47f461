using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;
using Assets.Code.AssetBundles.Loaders;

namespace Assets.Code.AssetBundles.Core
{
    /// <summary>
    /// Chains the AssetBundleLoader components on its GameObject, in their order there: a request
    /// enters the first, each hands it on to the next, and the last hands it to the pipeline,
    /// which downloads the bundle from the request's url and tells the request's listener. A
    /// failed download is told to every loader; when no loader retries, the request's error
    /// listener is told too. Requests wait until the manifest is set and every loader is ready.
    /// </summary>
    public class AssetBundlePipeline : MonoBehaviour
    {
        [SerializeField]
        private bool logDetails;

        private List<AssetBundleLoader> loaders = new List<AssetBundleLoader>();
        private readonly List<LoadRequest> waiting = new List<LoadRequest>();

        public bool IsInitialized { get; private set; }

        public AssetBundleManifest Manifest { get; private set; }

        public void Initialize()
        {
            loaders = GetComponents<AssetBundleLoader>().ToList();
            loaders.ForEach(loader => loader.SetPipeline(this));
            IsInitialized = true;
        }

        public T GetLoader<T>() where T : AssetBundleLoader
        {
            return loaders.OfType<T>().FirstOrDefault();
        }

        public void SetManifest(AssetBundleManifest manifest)
        {
            Manifest = manifest;
            loaders.ForEach(loader => loader.SetManifest());
        }

        public void Load(LoadRequest loadRequest)
        {
            if (!IsReady())
            {
                waiting.Add(loadRequest);
                return;
            }
            loaders[0].Load(loadRequest);
        }

        public void Unload(string bundleName)
        {
            waiting.RemoveAll(request => request.BundleName == bundleName);
            loaders.ForEach(loader => loader.Unload(bundleName));
        }

        /// <summary>
        /// Drops what waits and what is loading; the loaders forget their state.
        /// </summary>
        public void Kill()
        {
            waiting.Clear();
            StopAllCoroutines();
            loaders.ForEach(loader => loader.OnKill());
        }

        internal void SendToNext(AssetBundleLoader from, LoadRequest loadRequest)
        {
            int next = loaders.IndexOf(from) + 1;
            if (next < loaders.Count)
            {
                loaders[next].Load(loadRequest);
                return;
            }
            StartCoroutine(Download(loadRequest));
        }

        internal void Log(LogType type, string loader, string bundleName, string message)
        {
            string line = "[AssetBundles] " + loader + (bundleName == null ? "" : " " + bundleName) + ": " + message;
            if (type == LogType.Error)
            {
                Debug.LogWarning(line);
            }
            else if (type == LogType.Control || logDetails)
            {
                Debug.Log(line);
            }
        }

        private bool IsReady()
        {
            return IsInitialized && Manifest != null && loaders.All(loader => loader.IsInitialized);
        }

        private void Update()
        {
            if (waiting.Count == 0 || !IsReady())
            {
                return;
            }
            var requests = waiting.ToList();
            waiting.Clear();
            requests.ForEach(Load);
        }

        private IEnumerator Download(LoadRequest loadRequest)
        {
            using (var request = UnityWebRequestAssetBundle.GetAssetBundle(loadRequest.Url, Manifest.GetAssetBundleHash(loadRequest.BundleName), 0))
            {
                yield return request.SendWebRequest();
                AssetBundle bundle = DownloadHandlerAssetBundle.GetContent(request);
                if (request.isNetworkError || request.isHttpError || bundle == null)
                {
                    string error = request.error ?? "no bundle at " + loadRequest.Url;
                    Log(LogType.Error, "AssetBundlePipeline", loadRequest.BundleName, error);
                    loaders.ForEach(loader => loader.OnError(loadRequest.BundleName, error));
                    if (GetLoader<RetryOnErrorAssetBundleLoader>() == null)
                    {
                        loadRequest.NotifyError();
                    }
                    yield break;
                }
                loadRequest.NotifyFinished(bundle);
            }
        }
    }
}
