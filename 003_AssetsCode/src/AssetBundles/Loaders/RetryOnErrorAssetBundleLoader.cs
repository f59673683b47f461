/*
 * Resends the last request seen for a bundle after a fixed delay when its load fails. Load records
 * each request by invariant name, and OnError starts a countdown of the time given to
 * SetTimeToRetry. Update counts down and resends the bundles whose countdown has run out. Unload
 * drops both the record and any pending countdown, so a bundle that is no longer wanted is not
 * retried.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.AssetBundles.Core;
using UnityEngine;

namespace Assets.Code.AssetBundles.Loaders
{
    public class RetryOnErrorAssetBundleLoader : AssetBundleLoader
    {
        private float timeToRetry;
        private readonly Dictionary<string, LoadRequest> bundleNameToRequest = new Dictionary<string, LoadRequest>();
        private readonly Dictionary<string, float> toRetry = new Dictionary<string, float>();
        private readonly List<string> toRetryThisFrame = new List<string>(5);

        public void SetTimeToRetry(float time)
        {
            timeToRetry = time;
            NotifyInitialized();
        }

        public override void Load(LoadRequest loadRequest)
        {
            base.Load(loadRequest);
            // A newer request for the same invariant name replaces the stored one.
            bundleNameToRequest[GetInvariantBundleName(loadRequest.BundleName)] = loadRequest;
            SendRequestToPipeline(loadRequest);
        }

        public override void Unload(string bundleName)
        {
            base.Unload(bundleName);
            var invariantBundleName = GetInvariantBundleName(bundleName);
            if (bundleNameToRequest.ContainsKey(invariantBundleName))
            {
                bundleNameToRequest.Remove(invariantBundleName);
            }
            if (toRetry.ContainsKey(invariantBundleName))
            {
                toRetry.Remove(invariantBundleName);
            }
        }

        public override void OnError(string bundleName, string error)
        {
            base.OnError(bundleName, error);
            string invariantBundleName = GetInvariantBundleName(bundleName);
            // A repeated error for the same bundle restarts its countdown rather than adding a
            // second one.
            toRetry[invariantBundleName] = timeToRetry;
        }

        public override void OnKill()
        {
            base.OnKill();
            bundleNameToRequest.Clear();
            toRetry.Clear();
        }

        private void Update()
        {
            if (toRetry.Count == 0)
            {
                return;
            }
            toRetryThisFrame.Clear();
            // The loop runs over a copy of the keys so entries can be changed and removed inside
            // it. Unscaled time keeps retries running while Time.timeScale is 0.
            toRetry.Keys.ToList().ForEach(key =>
            {
                toRetry[key] -= Time.unscaledDeltaTime;
                if (toRetry[key] <= 0)
                {
                    toRetryThisFrame.Add(key);
                    toRetry.Remove(key);
                }
            });
            // Resends happen after the scan, so an error raised during a resend can start a new
            // countdown without disturbing the scan.
            toRetryThisFrame.ForEach(DoRetry);
        }

        private void DoRetry(string bundleName)
        {
            LoadRequest request;
            // If no request was stored, a new LoadRequest is built from the name alone.
            SendRequestToPipeline(bundleNameToRequest.TryGetValue(bundleName, out request) ? request : new LoadRequest(bundleName));
        }
    }
}
