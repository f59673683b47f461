/*
 * When enabled, holds each loaded bundle back for a random delay before passing it to the caller;
 * the delay range comes from the first name pattern that matches. Load swaps in a clone whose
 * listener is OnLoadFinished, and that handler stores the result with a countdown. Update counts
 * down with unscaled time and notifies the caller's request when the countdown expires. Unload
 * discards pending results and mappings for the name, and the loader reports itself initialized
 * once the manifest loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Assets.Code.AssetBundles.Core;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.AssetBundles.Loaders
{
    /// <summary>
    /// regex is matched against bundle names; the delay is drawn between minDelayTime and
    /// maxDelayTime seconds.
    /// </summary>
    [Serializable]
    public class SlowConnectionData
    {
        public string regex;
        public float minDelayTime;
        public float maxDelayTime;
    }

    public class SlowConnectionSimulatorBundleLoader : AssetBundleLoader
    {
        class DelayData
        {
            public Regex regex;
            public float minDelayTime;
            public float maxDelayTime;
        }

        class LoadedData
        {
            public LoadRequest request;
            public float timeToFire;
            public AssetBundle assetBundle;
        }

        private bool simulationEnabled;
        private List<DelayData> delayData = new List<DelayData>();
        private Dictionary<LoadRequest, LoadRequest> loadRequestMap = new Dictionary<LoadRequest, LoadRequest>();
        private List<LoadedData> loaded = new List<LoadedData>();

        protected override void OnManifestLoaded()
        {
            base.OnManifestLoaded();
            NotifyInitialized();
        }

        public void SetEnabled(bool enabled)
        {
            simulationEnabled = enabled;
        }

        public void SetData(IEnumerable<SlowConnectionData> data)
        {
            delayData.Clear();
            // Patterns are compiled here and kept in order, and the first match wins. An invalid
            // pattern makes the Regex constructor throw.
            delayData.AddRange(data.Select(d => new DelayData { minDelayTime = d.minDelayTime, maxDelayTime = d.maxDelayTime, regex = new Regex(d.regex) }));
        }

        public override void Load(LoadRequest loadRequest)
        {
            base.Load(loadRequest);
            if (simulationEnabled)
            {
                // originalRequest holds the clone sent downstream; the map leads from it back to
                // the caller's request.
                LoadRequest originalRequest = loadRequest.WithListener(OnLoadFinished);
                loadRequestMap.Add(originalRequest, loadRequest);
                SendRequestToPipeline(originalRequest);
            }
            else
            {
                SendRequestToPipeline(loadRequest);
            }
        }

        public override void Unload(string bundleName)
        {
            loaded.RemoveAll(b => b.request.BundleName == bundleName);
            var request = loadRequestMap.Keys.FirstOrDefault(b => b.BundleName == bundleName);
            if (request != null)
            {
                loadRequestMap.Remove(request);
            }
            base.Unload(bundleName);
        }

        private void Update()
        {
            // Results already held back are still delivered after the simulation is turned off.
            if (simulationEnabled || loaded.Count > 0)
            {
                loaded.ForEach(l=>l.timeToFire -= Time.unscaledDeltaTime);
                // Each entry is notified before RemoveAll with the same <= 0 test, so each expired
                // entry is notified once and then removed.
                loaded.Where(l => l.timeToFire <= 0).ForEach(l => l.request.NotifyFinished(l.assetBundle));
                loaded.RemoveAll(l=>l.timeToFire <= 0);
            }
        }

        private void OnLoadFinished(AssetBundle bundle, LoadRequest request)
        {
            var original = loadRequestMap[request];
            loadRequestMap.Remove(request);
            loaded.Add(new LoadedData
            {
                request = original,
                timeToFire = GetDelayTime(original.BundleName),
                assetBundle = bundle
            });
        }

        private float GetDelayTime(string bundleName)
        {
            var data = delayData.FirstOrDefault(d => d.regex.IsMatch(bundleName));
            if (data == null)
            {
                // With no matching pattern the delay is 0, and the bundle is delivered on the next
                // Update.
                return 0;
            }
            // The float form of Random.Range includes both ends. Example: min 1 and max 3 give a
            // delay of 1 to 3 seconds.
            return UnityEngine.Random.Range(data.minDelayTime, data.maxDelayTime);
        }
    }
}
