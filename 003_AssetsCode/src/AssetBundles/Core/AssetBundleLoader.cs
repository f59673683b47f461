using UnityEngine;

namespace Assets.Code.AssetBundles.Core
{
    /// <summary>
    /// One step of the AssetBundlePipeline. A step takes a request in Load, does its part and
    /// hands the request (or a copy) on to the next step with SendRequestToPipeline. Unload,
    /// OnError and OnKill reach every step. A step counts as ready once it calls
    /// NotifyInitialized; the pipeline holds requests back until every step is ready.
    /// </summary>
    public abstract class AssetBundleLoader : MonoBehaviour
    {
        private AssetBundlePipeline pipeline;

        public bool IsInitialized { get; private set; }

        protected AssetBundleManifest Manifest
        {
            get { return pipeline.Manifest; }
        }

        internal void SetPipeline(AssetBundlePipeline assetBundlePipeline)
        {
            pipeline = assetBundlePipeline;
        }

        internal void SetManifest()
        {
            OnManifestLoaded();
        }

        public virtual void Load(LoadRequest loadRequest)
        {
            Log(LogType.Other, loadRequest.BundleName, "load " + loadRequest.Url);
        }

        public virtual void Unload(string bundleName)
        {
            Log(LogType.Other, bundleName, "unload");
        }

        public virtual void OnError(string bundleName, string error)
        {
            Log(LogType.Other, bundleName, "error " + error);
        }

        public virtual void OnKill()
        {
            IsInitialized = false;
        }

        protected virtual void OnManifestLoaded()
        {
        }

        protected void NotifyInitialized()
        {
            IsInitialized = true;
        }

        protected void SendRequestToPipeline(LoadRequest loadRequest)
        {
            pipeline.SendToNext(this, loadRequest);
        }

        protected string GetInvariantBundleName(string bundleName)
        {
            return LoadRequest.GetInvariantBundleName(bundleName);
        }

        protected void LogFinishLoading(string bundleName)
        {
            Log(LogType.Control, bundleName, "finished loading");
        }

        protected void Log(LogType type, string bundleName, string message)
        {
            pipeline.Log(type, GetType().Name, bundleName, message);
        }
    }
}
