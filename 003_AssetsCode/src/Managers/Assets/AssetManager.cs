/*
 * Single entry point for loading assets from asset bundles, Resources and StreamingAssets, each
 * handled by its own serialized sub-manager. Load calls pass straight through to the matching
 * sub-manager. Each lifecycle call runs this manager's base step, then the same step on each
 * sub-manager in the order bundles, resources, streaming assets. The bundle manager's
 * manifestLoaded delegate is bridged to the public assetBundleManifestLoaded event, which is how
 * callers of LoadAssetBundleManifest learn that it has finished.
 */
using System;
using Assets.Code.Model;
using Dallato.Options;
using UnityEngine;

namespace Assets.Code.Managers.Assets
{
    public class AssetManager : AbstractGameManager
    {
        [SerializeField]
        private AssetBundlesManager assetBundlesManager;
        [SerializeField]
        private ResourcesManager resourcesManager;
        [SerializeField]
        private StreamingAssetsManager streamingAssetsManager;
        
        private AbstractGameManager[] managers;

        public event Action assetBundleManifestLoaded;
        public event Action assetBundleManifestLoadFailed;
        
        /// <summary>
        /// Returns at once; the manifest is fetched asynchronously and its arrival is signalled
        /// through assetBundleManifestLoaded.
        /// </summary>
        public void LoadAssetBundleManifest()
        {
            assetBundlesManager.Initialize();
        }

        /// <summary>
        /// Results come back only through the callback, possibly in a later frame, and never as a
        /// return value.
        /// </summary>
        public void LoadAssetFromAssetBundle<T>(AssetBundleSingleEntryModel assetBundleEntry, Action<LoadDataResult<T>> onDataLoadedDelegate) where T : UnityEngine.Object
        {
            assetBundlesManager.LoadAssetFromAssetBundle(assetBundleEntry, onDataLoadedDelegate);
        }

        public void UnLoadAssetBundle(string assetBundleName)
        {
            assetBundlesManager.UnLoadAssetBundle(assetBundleName);
        }

        public void LoadBytesFromStreamingAssets(string path, Action<LoadDataResult<byte[]>> onBytesLoadedDelegate)
        {
            streamingAssetsManager.LoadBytesFromStreamingAssets(path, onBytesLoadedDelegate);
        }

        public void LoadTexture2DFromStreamingAssets(string path, Action<LoadDataResult<Texture2D>> onTexture2DLoadedDelegate)
        {
            streamingAssetsManager.LoadTexture2DFromStreamingAssets(path, onTexture2DLoadedDelegate);
        }

        public void LoadTextFromStreamingAssets(string path, Action<LoadDataResult<string>> onTextLoadedDelegate)
        {
            streamingAssetsManager.LoadTextFromStreamingAssets(path, onTextLoadedDelegate);
        }

        public void LoadAudioClipFromStreamingAssets(string path, Action<LoadDataResult<AudioClip>> onAudioClipLoadedDelegate)
        {
            streamingAssetsManager.LoadAudioClipFromStreamingAssets(path, onAudioClipLoadedDelegate);
        }

        public void LoadAssetFromResources<T>(string path, Action<LoadDataResult<T>> onDataLoadedDelegate) where T : UnityEngine.Object
        {
            resourcesManager.LoadAssetFromResources(path, onDataLoadedDelegate);
        }
        
        /// <summary>
        /// The managers array is built in Awake, so each forwarding lifecycle method needs Awake to
        /// have run first.
        /// </summary>
        public override void SetupWithGame(Game game)
        {
            base.SetupWithGame(game);
            Array.ForEach(managers, manager => manager.SetupWithGame(game));
        }

        public override void SetupWithContentModel()
        {
            base.SetupWithContentModel();
            Array.ForEach(managers, manager => manager.SetupWithContentModel());
        }

        public override void OnCreated()
        {
            base.OnCreated();
            Array.ForEach(managers, manager => manager.OnCreated());
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Array.ForEach(managers, manager => manager.OnGameStarted());
        }

        public override void OnConfigChosen()
        {
            base.OnConfigChosen();
            Array.ForEach(managers, manager => manager.OnConfigChosen());
        }

        public override void OnGameModelAvailable()
        {
            base.OnGameModelAvailable();
            Array.ForEach(managers, manager => manager.OnGameModelAvailable());
        }

        public override void OnGameStopped()
        {
            base.OnGameStopped();
            Array.ForEach(managers, manager => manager.OnGameStopped());
        }

        // Use this for initialization
        void Awake()
        {
            // The order of this array sets the order in which the sub-managers receive lifecycle
            // calls.
            managers = new AbstractGameManager[] { assetBundlesManager, resourcesManager, streamingAssetsManager };
            assetBundlesManager.manifestLoaded.Add(OnAssetBundleManifestLoaded);
        }

        /// <summary>
        /// Removes the bridge handler, so the bundle manager's delegate no longer points at this
        /// destroyed manager.
        /// </summary>
        protected override void OnDestroy()
        {
            assetBundlesManager.manifestLoaded.Remove(OnAssetBundleManifestLoaded);
            base.OnDestroy();
        }

        /// <summary>
        /// Raises the event only when someone is subscribed, since invoking a null event throws.
        /// </summary>
        private void OnAssetBundleManifestLoaded()
        {
            if (assetBundleManifestLoaded != null)
            {
                assetBundleManifestLoaded();
            }
        }

        private void OnAssetBundleManifestLoadFailed()
        {
            if (assetBundleManifestLoadFailed != null)
            {
                assetBundleManifestLoadFailed();
            }
        }
    }
}
