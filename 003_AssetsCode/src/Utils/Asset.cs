/*
 * Static entry point for loading assets. Each request is forwarded to an AssetManager component
 * found in the scene by the tag "AssetManager". Every load method takes a callback. When no
 * manager is found, the callback runs at once, before the method returns, with a LoadDataResult
 * holding false, no data and the error text, so the caller receives a callback in both cases. The
 * manager reference is looked up lazily and cached once found.
 */
using Assets.Code.Managers.Assets;
using Assets.Code.Model;
using Assets.Code.Utils.Logging;
using System;
using UnityEngine;

namespace Assets.Code.Utils
{
    public static class Asset
    {
        /// <summary>
        /// Filled by the AssetManager property; it stays null until an object with the tag and the
        /// component exists.
        /// </summary>
        private static AssetManager assetManager;
        private const string TAG = "Asset";
        private const string NULL_ASSET_BUNDLE_ENTRY_MODEL = "Asset bundle entry model cannot be null";

        private static string ASSET_MANAGER_NULL_ERROR = "Asset Manager is not initialized";

        public const string LOAD_DATA_FAILED = "load data failed";

        public const string FISHERY_ASSET_BUNDLE_NAME_PREFIX = "prefabs/fisheries/";
        public const string GEAR_ASSET_BUNDLE_NAME_PREFIX = "prefabs/gear/";

        public const string LURE_ASSET_BUNDLE_NAME_PREFIX = "prefabs/lures/";

        public const string LURE_SMALL_ICON_ASSET_BUNDLE_NAME_PREFIX = "prefabs/lures/icons/small/florida_inshore/";
        public const string LURE_LARGE_ICON_ASSET_BUNDLE_NAME_PREFIX = "prefabs/lures/icons/large/florida_inshore/";

        public const string EQUIPMENT_ICONS_ASSET_BUNDLE_NAME_PREFIX = "prefabs/equipment/";
        public const string BIG_EQUIPMENT_ICONS_SUFFIX = "_thumbnail";
        public const string ASSET_NAME_PREFIX = "pref_";

        public static void LoadAssetFromAssetBundle<T>(AssetBundleSingleEntryModel assetBundleEntryModel, Action<LoadDataResult<T>> onDataLoadedDelegate) where T : UnityEngine.Object
        {
            // Reading the property repeats the scene search on every access while no manager has
            // been found.
            if (AssetManager != null)
            {
                // A null entry model is logged and reported through the callback instead of being
                // passed to the manager.
                if(assetBundleEntryModel == null)
                {
                    Log.Error(null, TAG, NULL_ASSET_BUNDLE_ENTRY_MODEL);
                    onDataLoadedDelegate(new LoadDataResult<T>(false, default(T), null, NULL_ASSET_BUNDLE_ENTRY_MODEL));
                    return;
                }
                AssetManager.LoadAssetFromAssetBundle<T>(assetBundleEntryModel, onDataLoadedDelegate);
            }
            else
            {
                onDataLoadedDelegate(new LoadDataResult<T>(false, default(T), null, ASSET_MANAGER_NULL_ERROR));
            }
        }

        public static void UnloadAssetBundle(AssetBundleSingleEntryModel assetBundleEntryModel)
        {
            // Unloading has no callback, so both failure cases are only logged: a missing entry
            // model as an error and a missing manager as a warning.
            if (AssetManager != null)
            {
                if(assetBundleEntryModel == null)
                {
                    Log.Error(null, TAG, NULL_ASSET_BUNDLE_ENTRY_MODEL);
                    return;
                }
                // Only the bundle name is passed on to the manager.
                AssetManager.UnLoadAssetBundle(assetBundleEntryModel.BundleName);
            }
            else
            {
                Log.Warning(null, TAG, ASSET_MANAGER_NULL_ERROR);
            }
        }

        public static void LoadBytesFromStreamingAssets(String path, Action<LoadDataResult<Byte[]>> onBytesLoadedDelegate)
        {
            if (AssetManager != null)
            {
                AssetManager.LoadBytesFromStreamingAssets(path, onBytesLoadedDelegate);
            }
            else
            {
                // The path is kept in the failure result, so the callback can tell which request
                // failed.
                onBytesLoadedDelegate(new LoadDataResult<Byte[]>(false, null, path, ASSET_MANAGER_NULL_ERROR));
            }
        }

        public static void LoadTexture2DFromStreamingAssets(String path, Action<LoadDataResult<Texture2D>> onTexture2DLoadedDelegate)
        {
            if (AssetManager != null)
            {
                AssetManager.LoadTexture2DFromStreamingAssets(path, onTexture2DLoadedDelegate);
            }
            else
            {
                onTexture2DLoadedDelegate(new LoadDataResult<Texture2D>(false, null, path, ASSET_MANAGER_NULL_ERROR));
            }
        }

        public static void LoadTextFromStreamingAssets(String path, Action<LoadDataResult<String>> onTextLoadedDelegate)
        {
            if (AssetManager != null)
            {
                AssetManager.LoadTextFromStreamingAssets(path, onTextLoadedDelegate);
            }
            else
            {
                onTextLoadedDelegate(new LoadDataResult<String>(false, null, path, ASSET_MANAGER_NULL_ERROR));
            }
        }

        public static void LoadAudioClipFromStreamingAssets(String path, Action<LoadDataResult<AudioClip>> onAudioClipLoadedDelegate)
        {
            if (AssetManager != null)
            {
                AssetManager.LoadAudioClipFromStreamingAssets(path, onAudioClipLoadedDelegate);
            }
            else
            {
                onAudioClipLoadedDelegate(new LoadDataResult<AudioClip>(false, null, path, ASSET_MANAGER_NULL_ERROR));
            }
        }

        public static void LoadAssetFromResources<T>(String path, Action<LoadDataResult<T>> onDataLoadedDelegate) where T : UnityEngine.Object
        {
            if (AssetManager != null)
            {
                AssetManager.LoadAssetFromResources<T>(path, onDataLoadedDelegate);
            }
            else
            {
                onDataLoadedDelegate(new LoadDataResult<T>(false, default(T), path, ASSET_MANAGER_NULL_ERROR));
            }
        }
        private static AssetManager AssetManager
        {
            get
            {
                // Unity's overloaded == makes a destroyed manager compare equal to null, so a new
                // lookup runs after the manager's object is destroyed.
                if(assetManager == null)
                {
                    GameObject managerObject = GameObject.FindGameObjectWithTag("AssetManager");
                    // If no object carries the tag, the field stays null and the next access
                    // searches again.
                    if(managerObject != null)
                    {
                        assetManager = managerObject.GetComponent<AssetManager>();
                    }
                }
                return assetManager;
            }
        }
    }
}
