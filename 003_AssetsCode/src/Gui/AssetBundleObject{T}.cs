using System;
using Assets.Code.Model;
using Assets.Code.Utils;

namespace Assets.Code.Gui
{
    /// <summary>
    /// Shows an asset of type T loaded from an asset bundle entry: setting AssetBundleEntryModel
    /// picks the entry's variant for Context, loads it and hands it to Setup, then signals the
    /// result. A result that arrives after another entry was set is dropped.
    /// </summary>
    public abstract class AssetBundleObject<T> : AssetBundleObject where T : UnityEngine.Object
    {
        private AssetBundleEntryModel assetBundleEntryModel;
        private AssetBundleEntryModelContext context;
        private int loadCount;

        public AssetBundleEntryModelContext Context
        {
            get { return context ?? (context = new AssetBundleEntryModelContext(Game.Context)); }
        }

        public AssetBundleEntryModel AssetBundleEntryModel
        {
            get { return assetBundleEntryModel; }
            set
            {
                assetBundleEntryModel = value;
                Load();
            }
        }

        /// <summary>
        /// Loads the entry with onSucceeded or onFailed as the only listeners.
        /// </summary>
        public void Setup(AssetBundleEntryModel model, Action onSucceeded, Action onFailed)
        {
            ClearDelegates();
            if (onSucceeded != null)
                loadSucceeded += onSucceeded;
            if (onFailed != null)
                loadFailed += onFailed;
            AssetBundleEntryModel = model;
        }

        protected abstract void Setup(T asset);

        private void Load()
        {
            int load = ++loadCount;
            var entry = assetBundleEntryModel != null ? assetBundleEntryModel.GetModel(Context) : null;
            Asset.LoadAssetFromAssetBundle<T>(entry, result =>
            {
                if (this == null || load != loadCount)
                    return;
                if (result.isSuccess)
                    Setup(result.data);
                SignalLoaded(result.isSuccess);
            });
        }
    }
}
