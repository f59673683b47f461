/*
 * Creates shared windows from prefabs, loading each from a Resources path looked up by the type's
 * full name, and parents them under the window-layer object found by tag in Awake. Create skips
 * any type that Get already finds, and Get, Destroy and IsCreated all search the createdWindows
 * list. OnTopWindowChanged first sets each window's visibility from its AcceptWindow answer, then
 * notifies every window. The static Instance is set by Awake or, failing that, found once by
 * searching the scene.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Utils;
using Assets.Code.Utils.SerializableDictionaries;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
    public class SharedWindowManager : MonoBehaviour
    {
        [SerializeField] private StringStringSortedDictionary windowPaths;

        private readonly List<SharedWindow> createdWindows = new List<SharedWindow>(8);
        private static SharedWindowManager instance;
        /// <summary>
        /// Marks the lookup as done even when FindObjectOfType found nothing, so the scene search
        /// runs at most once until OnDestroy resets it.
        /// </summary>
        private static bool instanceInitialized;
        private Transform layerTransform;

        public static SharedWindowManager Instance
        {
            get
            {
                if (!instanceInitialized)
                {
                    instance = FindObjectOfType<SharedWindowManager>();
                    instanceInitialized = true;
                }

                return instance;
            }
        }

        private void Awake()
        {
            // The scene must contain an object tagged for WindowLayer.WINDOW; created windows are
            // parented to it.
            layerTransform = GameObject.FindWithTag(WindowLayerUtils.GetWindowLayerTag(WindowLayer.WINDOW)).transform;
            instance = this;
            instanceInitialized = true;
        }

        private void OnDestroy()
        {
            instance = null;
            instanceInitialized = false;
        }

        public void Create<T>() where T : SharedWindow
        {
            var existingWindow = Get<T>();
            if (existingWindow != null)
            {
                return;
            }

            // Each SharedWindow type needs an entry in windowPaths keyed by its full name,
            // including its namespace.
            var path = windowPaths[typeof(T).FullName];
            var windowPrefab = Resources.Load<T>(path);
            var newWindow = Instantiate(windowPrefab, layerTransform, false);
            createdWindows.Add(newWindow);
            newWindow.GetComponent<Widget>().RevalidateHierarchy();
        }

        public T Get<T>() where T : SharedWindow
        {
            // "is T" also matches subclasses, so a created derived window satisfies Get,
            // IsCreated, Create and Destroy for its base type.
            return createdWindows.FirstOrDefault(w => w is T) as T;
        }

        public void Destroy<T>() where T : SharedWindow
        {
            var window = Get<T>();
            if (window == null)
            {
                return;
            }

            createdWindows.Remove(window);
            Destroy(window.gameObject);
        }

        public bool IsCreated<T>() where T : SharedWindow
        {
            return Get<T>() != null;
        }

        public void OnTopWindowChanged(Window window)
        {
            // Runs in two passes, so every window's visibility is settled before any
            // OnTopWindowChanged override runs.
            createdWindows.ForEach(w => w.gameObject.SetActive(w.AcceptWindow(window)));

            createdWindows.ForEach(w => w.OnTopWindowChanged(window));
        }
    }
}
