/*
 * Loads assets from Unity's Resources folder and reports results through callbacks keyed by path,
 * so several requests for the same path share one load.
 */
using System;
using System.Collections;
using Assets.Code.Enums;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Managers.Assets
{
    class ResourcesManager : AbstractAssetManager
    {
        /// <summary>
        /// Both branches register the delegate first: a path already in dataLoadedEvents only gains
        /// a callback, while a new path also starts the load. Registering before loading matters
        /// because the synchronous branch calls back within this call.
        /// </summary>
        internal void LoadAssetFromResources<T>(string path, Action<Model.LoadDataResult<T>> onDataLoadedDelegate) where T : UnityEngine.Object
        {
            if (dataLoadedEvents.ContainsKey(path))
            {
                AddDelegate(path, onDataLoadedDelegate);
            }
            else
            {
                AddDelegate(path, onDataLoadedDelegate);

                switch (Config.ResourceLoadType)
                {
                    case ResourceLoadType.ASYNC:
                        StartCoroutine(LoadAssetFromResourcesCoroutine<T>(path));
                        break;

                    default:
                        LoadAssetFromResources<T>(path);
                        break;
                }
            }
        }

        private IEnumerator LoadAssetFromResourcesCoroutine<T>(string path) where T : UnityEngine.Object
        {
            ResourceRequest resourceRequest = Resources.LoadAsync<T>(path); 
            yield return resourceRequest;
            DoCallDelegate(path, resourceRequest.asset as T);
        }

        private void LoadAssetFromResources<T>(string path) where T : UnityEngine.Object
        {
            DoCallDelegate(path, Resources.Load<T>(path));
        }

        /// <summary>
        /// A null asset, which Resources returns when nothing exists at the path, is reported as a
        /// failure with the error "asset is null".
        /// </summary>
        private void DoCallDelegate<T>(string path, T asset) where T : UnityEngine.Object
        {
            if (asset == null)
            {
                CallDelegate<T>(path, null, false, "asset is null");
            }
            else
            {
                CallDelegate(path, asset);
            }
        }
    }
}
