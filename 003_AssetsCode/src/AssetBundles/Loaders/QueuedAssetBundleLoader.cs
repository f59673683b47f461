/*
 * Limits how many loads run at once. Requests beyond the limit wait in a first-in first-out queue,
 * and each completion or error frees one slot and sends the next queued request. Each request sent
 * on is a clone carrying OnBundleLoaded, mapped back to the caller's request so that the caller's
 * own OnFinish receives the result.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.AssetBundles.Core;
using UnityEngine;

namespace Assets.Code.AssetBundles.Loaders
{
    public class QueuedAssetBundleLoader : AssetBundleLoader
    {
        /// <summary>
        /// The limit is 10 until SetMaxConcurrentLoadings sets another.
        /// </summary>
        private float maxConcurrentLoadingBundles = 10;
        private Queue<LoadRequest> queue = new Queue<LoadRequest>();
        private Dictionary<LoadRequest, LoadRequest> cloneToOriginalRequest = new Dictionary<LoadRequest, LoadRequest>();
        private int currentlyLoading;

        public void SetMaxConcurrentLoadings(int max)
        {
            maxConcurrentLoadingBundles = max;
            NotifyInitialized();
        }

        public override void Load(LoadRequest loadRequest)
        {
            if (currentlyLoading < maxConcurrentLoadingBundles)
            {
                SendLoadRequest(loadRequest);
                return;
            }
            queue.Enqueue(loadRequest);
        }

        public override void OnKill()
        {
            base.OnKill();
            queue.Clear();
        }

        public override void OnError(string bundleName, string error)
        {
            base.OnError(bundleName, error);
            // The failed clone is found by bundle name; First throws if no request in flight has
            // that name.
            var requestToDelete = cloneToOriginalRequest.First(pair => pair.Key.BundleName == bundleName).Key;
            cloneToOriginalRequest.Remove(requestToDelete);
            currentlyLoading--;
            TrySendNextRequest();
        }

        private void SendLoadRequest(LoadRequest loadRequest)
        {
            currentlyLoading++;
            LoadRequest clone = loadRequest.WithListener(OnBundleLoaded);
            cloneToOriginalRequest.Add(clone, loadRequest);
            SendRequestToPipeline(clone);
        }

        private void OnBundleLoaded(AssetBundle bundle, LoadRequest request)
        {
            currentlyLoading--;
            LoadRequest original = cloneToOriginalRequest[request];
            cloneToOriginalRequest.Remove(request);
            // The caller's listener receives the original request, not the clone.
            original.OnFinish(bundle, original);
            TrySendNextRequest();
        }

        private void TrySendNextRequest()
        {
            // Only one queued request is sent per freed slot.
            if (queue.Count > 0)
            {
                SendLoadRequest(queue.Dequeue());
            }
        }
    }
}
