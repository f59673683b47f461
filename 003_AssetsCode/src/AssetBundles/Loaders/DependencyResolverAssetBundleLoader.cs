/*
 * Loads a bundle only after every dependency listed for it in the manifest has also been
 * requested, and keeps reference counts so that a shared bundle is unloaded only when no requester
 * is left. A request is answered at once from loadedBundles, or added to an entry already in
 * loadingBundles, or it starts a new load. A new load first issues one request per dependency and
 * then sends its own request down the pipeline with OnAssetBundleLoaded as the listener. An
 * arriving bundle stays in loadingBundles until Update finds that all its dependencies have
 * arrived, then moves into loadedBundles and its waiting requests are notified. Unload lowers the
 * counts and, when a loaded bundle reaches zero, unloads it and releases its dependencies in turn.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.AssetBundles.Core;
using Assets.Code.Utils;
using UnityEngine;
using LogType = Assets.Code.AssetBundles.Core.LogType;

namespace Assets.Code.AssetBundles.Loaders
{
    public class DependencyResolverAssetBundleLoader : AssetBundleLoader
    {
        /// <summary>
        /// An Unload that brings referenceCount to zero or below removes the bundle and calls
        /// Unload(true) on it.
        /// </summary>
        class LoadedAssetBundleData
        {
            public AssetBundle bundle;
            public int referenceCount;
        }

        /// <summary>
        /// bundle stays null until the pipeline delivers it. requests gathers every request for
        /// this name that arrives while loading, and all of them are notified together after the
        /// move. referenceCount starts at 0 and counts only the extra requests and unloads, which
        /// is why the move adds 1 for the first request.
        /// </summary>
        class LoadingAssetBundleData
        {
            public string bundleName;
            public AssetBundle bundle;
            public readonly List<LoadRequest> requests = new List<LoadRequest>();
            public List<string> dependencies;
            public int referenceCount;
        }

        /// <summary>
        /// Both maps are keyed by invariant bundle name. Every code path removes a name from one
        /// map before adding it to the other, so a name is never in both.
        /// </summary>
        readonly Dictionary<string, LoadedAssetBundleData> loadedBundles = new Dictionary<string, LoadedAssetBundleData>();
        readonly Dictionary<string, LoadingAssetBundleData> loadingBundles = new Dictionary<string, LoadingAssetBundleData>();
        /// <summary>
        /// Set by the pipeline listener, so that Update scans loadingBundles only on frames when
        /// something has arrived.
        /// </summary>
        private bool anyBundleLoaded;

        protected override void OnManifestLoaded()
        {
            base.OnManifestLoaded();
            // Initialization is reported only once the manifest is available, because resolving
            // dependencies reads Manifest.
            NotifyInitialized();
        }

        public override void OnKill()
        {
            base.OnKill();
            loadedBundles.Clear();
            loadingBundles.Clear();
        }

        public override void Load(LoadRequest loadRequest)
        {
            base.Load(loadRequest);

            // The order matters. A loaded bundle is answered at once and its count rises; a bundle
            // in flight only queues the request. Only a name found in neither map starts a load,
            // so each bundle is sent down the pipeline once.
            if (CheckLoadedBundles(loadRequest))
            {
                return;
            }
            if (CheckLoadingBundles(loadRequest))
            {
                return;
            }
            LoadBundleWithDependencies(loadRequest);
        }

        public override void OnError(string bundleName, string error)
        {
            base.OnError(bundleName, error);
            string invariantBundleName = GetInvariantBundleName(bundleName);
            LoadingAssetBundleData loadingData;
            // A failed load drops its entry, so a later Load for the same name starts a fresh load
            // with its dependencies.
            if (!loadingBundles.TryGetValue(invariantBundleName, out loadingData))
            {
                return;
            }
            loadingBundles.Remove(invariantBundleName);
            // Each dependency got one Load in LoadBundleWithDependencies, and one decrement here
            // gives that reference back.
            loadingData.dependencies.ForEach(DecreaseReferenceCount);
        }

        public override void Unload(string bundleName)
        {
            base.Unload(bundleName);

            // If the bundle is still loading, only its loading count drops here;
            // MoveLoadingBundleToLoadedBundle applies the lowered count later. Example: two Loads
            // of a loaded bundle give a count of 2. The first Unload leaves 1 and keeps the
            // bundle; the second leaves 0 and unloads it.
            DecreaseReferenceCount(bundleName);
            if (!(loadedBundles.ContainsKey(bundleName) && loadedBundles[bundleName].referenceCount <= 0))
            {
                return;
            }
            UnloadInternal(bundleName);
            // Each dependency that is loaded, or has arrived and waits in loadingBundles, gets one
            // recursive Unload, which can cascade down the dependency chain.
            GetDependencies(bundleName).Where(IsBundleLoadedWithoutDependency).ForEach(Unload);
        }

        private bool CheckLoadedBundles(LoadRequest loadRequest)
        {
            LoadedAssetBundleData loadedData;
            if (!loadedBundles.TryGetValue(loadRequest.InvariantBundleName, out loadedData))
            {
                return false;
            }
            loadedData.referenceCount++;
            loadRequest.NotifyFinished(loadedData.bundle);
            return true;
        }

        private bool CheckLoadingBundles(LoadRequest loadRequest)
        {
            LoadingAssetBundleData loadingData;
            if (!loadingBundles.TryGetValue(loadRequest.InvariantBundleName, out loadingData))
            {
                return false;
            }
            loadingData.referenceCount++;
            loadingData.requests.Add(loadRequest);
            return true;
        }

        private void LoadBundleWithDependencies(LoadRequest loadRequest)
        {
            // Each dependency gets its own LoadRequest and so one reference. Those nested Load
            // calls resolve their own dependencies through the same checks.
            GetDependencies(loadRequest.BundleName).ForEach(dependency => Load(new LoadRequest(dependency)));
            LoadSingleBundleInternal(loadRequest);
        }

        private void LoadSingleBundleInternal(LoadRequest loadRequest)
        {
            var loadingData = new LoadingAssetBundleData
            {
                bundleName = loadRequest.InvariantBundleName
            };
            loadingData.requests.Add(loadRequest);
            loadingData.dependencies = GetDependencies(loadRequest.BundleName);
            loadingBundles.Add(loadRequest.InvariantBundleName, loadingData);
            // The request sent down the pipeline is built with WithListener(OnAssetBundleLoaded).
            // The caller's request stays in requests and is notified later from Update.
            SendRequestToPipeline(loadRequest.WithListener(OnAssetBundleLoaded));
        }

        private void OnAssetBundleLoaded(AssetBundle bundle, LoadRequest loadRequest)
        {
            // A null bundle leaves the entry waiting in loadingBundles.
            if (bundle == null)
            {
                return;
            }
            Log(LogType.Other, bundle.name, "loaded without dependencies");
            // Storing the bundle marks it as arrived, but it stays in loadingBundles until its
            // dependencies are present.
            loadingBundles[loadRequest.InvariantBundleName].bundle = bundle;
            anyBundleLoaded = true;
        }

        private void Update()
        {
            // Processing is deferred to Update so that bundles arriving in the same frame are
            // handled in one pass.
            if (!anyBundleLoaded)
            {
                return;
            }
            ProcessLoadedBundles();
            anyBundleLoaded = false;
        }

        private void ProcessLoadedBundles()
        {
            // The three passes run over the same snapshot. Every entry is moved before any request
            // is notified, so listeners find the whole batch already in loadedBundles.
            List<LoadingAssetBundleData> bundlesToLoad = GetBundlesToLoadThisFrame();
            bundlesToLoad.ForEach(loadedBundleData => LogFinishLoading(loadedBundleData.bundleName));
            bundlesToLoad.ForEach(MoveLoadingBundleToLoadedBundle);
            bundlesToLoad.ForEach(NotifyBundleLoaded);
        }

        private List<LoadingAssetBundleData> GetBundlesToLoadThisFrame()
        {
            // An entry qualifies when its own bundle has arrived and each dependency is loaded or
            // has arrived. Example: A depends on B and both arrived this frame, so both are
            // selected together.
            return loadingBundles.Values.Where(bundle => bundle.bundle != null && bundle.dependencies.All(IsBundleLoadedWithoutDependency)).ToList();
        }

        private bool IsBundleLoadedWithoutDependency(string invariantBundleName)
        {
            // True for a name in loadedBundles, or for a name in loadingBundles whose bundle has
            // already been delivered.
            return loadedBundles.ContainsKey(invariantBundleName) || loadingBundles.ContainsKey(invariantBundleName) && loadingBundles[invariantBundleName].bundle != null;
        }

        private void MoveLoadingBundleToLoadedBundle(LoadingAssetBundleData loadingBundle)
        {
            // The +1 is the request that started the load. For example, one request followed by
            // one Unload during loading leaves -1 + 1 = 0, and the bundle is unloaded at once
            // together with its dependencies.
            LoadedAssetBundleData data = new LoadedAssetBundleData
            {
                bundle = loadingBundle.bundle,
                referenceCount = 1 + loadingBundle.referenceCount
            };
            loadingBundles.Remove(loadingBundle.bundleName);
            loadedBundles.Add(loadingBundle.bundleName, data);
            // A count of zero or less means every requester unloaded while the bundle was still
            // loading.
            if (data.referenceCount > 0)
            {
                return;
            }
            UnloadInternal(loadingBundle.bundleName);
            loadingBundle.dependencies.Where(IsBundleLoadedWithoutDependency).ForEach(Unload);
        }

        private static void NotifyBundleLoaded(LoadingAssetBundleData loadingBundle)
        {
            loadingBundle.requests.ForEach(request => request.NotifyFinished(loadingBundle.bundle));
        }

        private List<string> GetDependencies(string bundleName)
        {
            // Manifest names are mapped to invariant names and deduplicated, so names that map to
            // the same invariant name count as one dependency.
            return Manifest.GetAllDependencies(bundleName).Select(GetInvariantBundleName).Distinct().ToList();
        }

        private void DecreaseReferenceCount(string bundleName)
        {
            // Because a name is in at most one map, at most one count changes. A name in neither
            // map is ignored.
            LoadedAssetBundleData loadedData;
            if (loadedBundles.TryGetValue(bundleName, out loadedData))
            {
                loadedData.referenceCount--;
            }
            LoadingAssetBundleData loadingData;
            if (loadingBundles.TryGetValue(bundleName, out loadingData))
            {
                loadingData.referenceCount--;
            }
        }

        private void UnloadInternal(string bundleName)
        {
            if (!loadedBundles.ContainsKey(bundleName))
            {
                return;
            }
            LoadedAssetBundleData data = loadedBundles[bundleName];
            loadedBundles.Remove(bundleName);
            // Unload(true) also destroys the objects already loaded from this bundle.
            data.bundle.Unload(true);
        }
    }
}
