using System;
using UnityEngine;

namespace Assets.Code.AssetBundles.Core
{
    /// <summary>
    /// A request for one bundle as it passes down the pipeline. Requests are never changed: a
    /// loader passes on a copy with another url (WithUrl) or with its own listener in place of
    /// the caller's (WithListener). A url copy keeps the listener and the request it belongs to,
    /// so the listener is told about the request it was attached to.
    /// </summary>
    public class LoadRequest
    {
        private readonly Action<AssetBundle, LoadRequest> onFinish;
        private readonly Action<LoadRequest> onError;
        private LoadRequest listenerOwner;

        public LoadRequest(string bundleName) : this(bundleName, bundleName, null, null)
        {
        }

        public LoadRequest(string bundleName, string url, Action<AssetBundle, LoadRequest> onFinish, Action<LoadRequest> onError)
        {
            BundleName = bundleName;
            Url = url;
            this.onFinish = onFinish;
            this.onError = onError;
            listenerOwner = this;
        }

        public string BundleName { get; private set; }

        public string Url { get; private set; }

        /// <summary>
        /// The bundle name without its variant, e.g. "fish.hd" gives "fish".
        /// </summary>
        public string InvariantBundleName
        {
            get { return GetInvariantBundleName(BundleName); }
        }

        public static string GetInvariantBundleName(string bundleName)
        {
            int dot = bundleName.LastIndexOf('.');
            return dot < 0 ? bundleName : bundleName.Substring(0, dot);
        }

        public LoadRequest WithUrl(string url)
        {
            return new LoadRequest(BundleName, url, onFinish, onError) { listenerOwner = listenerOwner };
        }

        public LoadRequest WithListener(Action<AssetBundle, LoadRequest> listener)
        {
            return new LoadRequest(BundleName, Url, listener, onError);
        }

        /// <summary>
        /// Tells the listener that the bundle is loaded, with the request it was attached to.
        /// </summary>
        public void NotifyFinished(AssetBundle bundle)
        {
            OnFinish(bundle, listenerOwner);
        }

        public void OnFinish(AssetBundle bundle, LoadRequest request)
        {
            if (onFinish != null)
            {
                onFinish(bundle, request);
            }
        }

        public void NotifyError()
        {
            if (onError != null)
            {
                onError(listenerOwner);
            }
        }

        public override string ToString()
        {
            return BundleName + " (" + Url + ")";
        }
    }
}
