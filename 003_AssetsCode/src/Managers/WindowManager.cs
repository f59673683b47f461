/*
 * Manages UI windows per layer. Each WindowLayer keeps an ordered list whose last entry is the top
 * window. Windows are built from prefabs, taken from a pool when marked Preload, and placed under
 * the layer's tagged container. Adding or removing a window only schedules a sort, and LateUpdate
 * sorts each scheduled layer once per frame. A sort hides covered windows, stacks z positions,
 * logs the new top window to analytics and sets fishery visibility. A reference-counted throbber
 * opens on the first ShowThrobber and closes when matching HideThrobber calls bring the count back
 * to zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.CommonUtils.Rest;
using Assets.Code.Controllers.Game;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Utils;
using Assets.Code.Utils.SerializableDictionaries;
using Assets.Code.View.Popups;
using Dallato;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class WindowManager : AbstractGameManager
    {
        /// <summary>
        /// Maps a window type's full name to its Resources path, used by LoadWindow.
        /// </summary>
        [SerializeField]
        private StringStringSortedDictionary windowPaths;

        [SerializeField]
        private ThrobberPopup throbberPrefab;

        [SerializeField]
        private Transform poolRoot;


        /// <summary>
        /// Created in OnGameStarted through CreateAndAddWindow, so it sits in a layer list;
        /// HideCoveredWindows skips it.
        /// </summary>
        private ThrobberPopup throbber;
        private SplashScreenController splashScreenController;

        //preloaded
        [SerializeField]
        private List<string> prefabsToPreload = new List<string>();
        
        /// <summary>
        /// Last window of the WINDOW layer list, or null when that layer is empty.
        /// </summary>
        public Window TopWindow
        {
            get
            {
                List<Window> windowList;
                windowListPerLayer.TryGetValue(WindowLayer.WINDOW, out windowList);
                if (windowList != null && windowList.Count > 0)
                {
                    return windowList.Last();
                }
                return null;
            }
        }
        
        private Pool preloadedPool;
        /// <summary>
        /// Invoked once the preload semaphore releases after the preload coroutines finish.
        /// </summary>
        public OrderedDelegate preloaded = new OrderedDelegate().WithMode(OrderedDelegateMode.SavedState);
        private Window lastTopWindow;

        /// <summary>
        /// Per-layer lists ordered from bottom to top.
        /// </summary>
        private readonly Dictionary<WindowLayer, List<Window>> windowListPerLayer = new Dictionary<WindowLayer, List<Window>>();
        /// <summary>
        /// Last window name sent to analytics per layer, so a layer's top is logged only when its
        /// name changes.
        /// </summary>
        private readonly Dictionary<WindowLayer, string> lastWindowNamePerLayer = new Dictionary<WindowLayer, string>();
        private readonly ReferenceCounter throbberReferenceCounter = new ReferenceCounter();
        private readonly Dictionary<WindowLayer, Transform> windowLayerTransforms = new Dictionary<WindowLayer, Transform>();
        /// <summary>
        /// Layers waiting for LateUpdate; a HashSet, so several changes in one frame cause one sort
        /// per layer.
        /// </summary>
        private readonly HashSet<WindowLayer> windowLayersToSort = new HashSet<WindowLayer>();
        private readonly Dictionary<string, GameObject> preloadedPrefabs = new Dictionary<string, GameObject>();

        public WindowManager()
        {
            // Every enum value gets an empty list here, so lookups by layer in both dictionaries
            // never miss.
            foreach (WindowLayer layer in Enum.GetValues(typeof(WindowLayer)))
            {
                windowListPerLayer[layer] = new List<Window>();
                lastWindowNamePerLayer[layer] = null;
            }

            // The throbber opens when the count rises from zero and hides when it returns to zero,
            // so nested Show/Hide pairs keep it up until the last Hide.
            throbberReferenceCounter.onIncreasedFromZero += OpenThrobberPopup;
            throbberReferenceCounter.onZeroReached += CloseThrobberPopup;
        }

        private void DisableThrobber()
        {
            throbber.gameObject.SetActive(false);
        }

        private void OpenThrobberPopup()
        {
            throbber.gameObject.SetActive(true);
            throbber.Open();
        }

        private void CloseThrobberPopup()
        {
            // The object is deactivated only once Hide calls back.
            throbber.Hide(t => DisableThrobber());
        }

        public override void OnCreated()
        {
            base.OnCreated();

            preloadedPool = new Pool(poolRoot);

            foreach (WindowLayer windowLayer in Enum.GetValues(typeof(WindowLayer)))
            {
                // A layer without a tagged container gets no transform entry, so windows of that
                // layer cannot be added.
                GameObject windowContainer = GameObject.FindGameObjectWithTag(windowLayer.GetWindowLayerTag());
                if (windowContainer == null)
                {
                    Debug.LogWarning("there is no object with tag: " + windowLayer);
                    continue;
                }
                windowLayerTransforms[windowLayer] = windowContainer.transform;
            }

            // Counts outstanding preloads; each finished coroutine calls Decreament.
            var sem = new Semaphore(prefabsToPreload.Count);
            prefabsToPreload.ForEach(
                path =>
                {
                    StartCoroutine(PreloadPrefab(path, sem.Decreament));            
                });

            sem.OnRelease(true, preloaded.Invoke);
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            Game.ConnectionManager.connectivityChanged += OnConnectivityChanged;

            // The throbber must exist before any ShowThrobber call; it stays disabled until the
            // reference count first rises.
            throbber = CreateAndAddWindow(throbberPrefab);
            DisableThrobber();
        }
        
        private IEnumerator PreloadPrefab(string path, Action onFinish)
        {
            ResourceRequest request = Resources.LoadAsync<GameObject>(path);
            // Waits until the asynchronous load completes.
            yield return request;
            var prefab = (GameObject) request.asset;
            
            // Registers the prefab with the pool; the path entry lets LoadWindow reuse it instead
            // of loading synchronously.
            preloadedPool.Alloc(prefab);
            preloadedPrefabs[path] = prefab;
            
            
            if (onFinish != null)
            {
                onFinish();                
            }
        }

        private void OnConnectivityChanged(bool hasInternet)
        {
            // Each connectivity loss adds a throbber reference and each regain removes one, shared
            // in the same counter with other ShowThrobber callers.
            if (hasInternet)
            {
                HideThrobber();
            }
            else
            {
                ShowThrobber();
            }
            Throbber.SetWifiProblem(!hasInternet);
        }

        public T LoadWindow<T>() where T: Window
        {
            // Throws KeyNotFoundException when the type's full name is missing from windowPaths.
            var prefabPath = windowPaths[typeof(T).FullName];
            GameObject prefab;

            if (!preloadedPrefabs.TryGetValue(prefabPath, out prefab))
            {
                // Falls back to a synchronous Resources.Load for prefabs that were not preloaded.
                prefab = Resources.Load<GameObject>(prefabPath);                
            }
                
            // Returns the prefab's component, not an instance; CreateAndAddWindow makes the
            // instance.
            return prefab.GetComponent<T>();
        }

        public void OnMainscreenLoaded()
        {
            // For each preloaded prefab, one pooled instance is taken out, moved under this
            // manager's transform and returned to the pool.
            preloadedPrefabs.Values.ForEach(prefab =>
            {
                GameObject prefabInstance = preloadedPool.Pop(prefab);
                prefabInstance.transform.parent = transform;
                preloadedPool.Push(prefabInstance);
            });
        }
        
        public T CreateAndAddWindow<T>(T windowPrefab) where T : Window
        {
            T window;

            // Preload windows come from the pool, and their WindowPoolPart children, inactive ones
            // included, reload on pop; other windows are newly instantiated.
            if (windowPrefab.Preload)
            {
                window = preloadedPool.Pop(windowPrefab.gameObject).GetComponent<T>();
                window.gameObject.GetComponentsInChildren<WindowPoolPart>(true).ForEach(p => p.ReloadOnPop());
            }
            else
            {
                window = Instantiate(windowPrefab);
            }

            AddWindow(window);
            
            return window;
        }

        public void AddWindow(Window window)
        {
            // Inserting at Count appends, so the new window becomes the top of its layer.
            windowListPerLayer[window.Layer].Insert(windowListPerLayer[window.Layer].Count, window);
            // false keeps the window's local transform instead of its world position.
            window.transform.SetParent(windowLayerTransforms[window.Layer], false);
            window.Widget.RevalidateHierarchy();
            window.Widget.SetLocalPosition(Vector3.zero);
            // The sort is deferred to LateUpdate, while Open runs now.
            ScheduleSortWindows(window.Layer);
            window.Open();
        }

        /// <summary>
        /// Swaps the window with the current top instead of shifting the rest: [A, B, C] with A
        /// moved becomes [C, B, A]. Unlike AddWindow, the sort runs at once.
        /// </summary>
        public void MoveWindowOnTop(Window window)
        {
            var windows = windowListPerLayer[window.Layer];
            int index = windows.IndexOf(window);
            if (index != -1 && index != windows.Count - 1)
            {
                Window topWindow = windows[windows.Count - 1];
                windows[windows.Count - 1] = window;
                windows[index] = topWindow;
            }
            SortWindows(window.Layer);
        }

        public void CloseWindow(Window window)
        {
            // Removal waits for Hide to call back, so the window stays in its layer list while
            // hiding.
            window.Hide(OnWindowClosed);
        }

        private void OnWindowClosed(Window window)
        {
            RemoveWindow(window);
        }

        public void RemoveSplashScreen()
        {
            Destroy(splashScreenController.gameObject);
            splashScreenController = null;
            throbber.SetThrobberPartVisible(true);
        }

        public void HideSplashScreen()
        {
            splashScreenController.Disable();
            throbber.SetThrobberPartVisible(true);
        }

        public void ShowSplashScreen()
        {
            splashScreenController.Enable();
            throbber.SetThrobberPartVisible(false);
        }

        /// <summary>
        /// Each call should be paired with a HideThrobber; visible is applied even if the throbber
        /// is already open.
        /// </summary>
        public bool ShowThrobber(bool visible = true)
        {
            throbberReferenceCounter.Increase();
            throbber.SetVisible(visible);
            return true;
        }

        public void HideThrobber()
        {
            throbberReferenceCounter.Decrease();
        }

        public bool IsThrobberShown
        {
            get { return throbberReferenceCounter.Count > 0; }
        }

        public ThrobberPopup Throbber
        {
            get { return throbber; }
        }

        /// <summary>
        /// Reads the GameObject's active state, which stays true until the closing Hide calls back.
        /// </summary>
        public bool HasThrobber
        {
            get { return throbber.gameObject.activeSelf; }
        }

        /// <summary>
        /// Sorts each layer scheduled this frame once, then clears the set.
        /// </summary>
        void LateUpdate()
        {
            foreach (WindowLayer layer in windowLayersToSort)
            {
                SortWindows(layer);
            }
            windowLayersToSort.Clear();
        }

        private void RemoveWindow(Window window)
        {
            // Only a window that was actually in the list triggers a re-sort.
            if (windowListPerLayer[window.Layer].Remove(window))
            {
                ScheduleSortWindows(window.Layer);
            }
            if (window != null && window.gameObject != null)
            {
                // Preload windows go back to the pool for reuse; others are destroyed.
                if (window.Preload)
                {
                    preloadedPool.Push(window.gameObject);
                }
                else
                {
                    Destroy(window.gameObject);                    
                }
            }
        }

        public void ScheduleSortWindows(WindowLayer layer)
        {
            windowLayersToSort.Add(layer);
        }

        private void SortWindows(WindowLayer layer)
        {
            List<Window> windowList = windowListPerLayer[layer];
            HideCoveredWindows(windowList, layer);
            PositionWindows(windowList);
            LogOpenWindow(windowList);
            // Notifies the shared window manager only for the WINDOW layer, and only when its top
            // differs from lastTopWindow.
            if (TopWindow != lastTopWindow && layer == WindowLayer.WINDOW)
            {
                SharedWindowManager.Instance.OnTopWindowChanged(TopWindow);
            }
        }

        private void HideCoveredWindows(List<Window> windowList, WindowLayer layer)
        {
            int windowAmount = windowList.Count;
            WindowSize windowSizeToShow = WindowSize.NONE;
            bool fullscreenWindowExists = false;
            // Walks from top to bottom, tracking the largest WindowSize seen above the current
            // window.
            for (int i = windowAmount - 1; i >= 0; i--)
            {
                Window window = windowList[i];
                if (window == throbber)
                {
                    continue;
                }

                // A window stays visible only if no window above it is larger and no FULLSCREEN
                // window has raised the running maximum. The FULLSCREEN window itself stays shown
                // because the flag is set after its own check.
                bool visible = window.WindowSize >= windowSizeToShow;

                window.SetVisible(visible && !fullscreenWindowExists);

                if (window.WindowSize > windowSizeToShow)
                {
                    windowSizeToShow = window.WindowSize;
                    fullscreenWindowExists |= window.WindowSize == WindowSize.FULLSCREEN;
                }
            }

            if (layer == WindowLayer.WINDOW)
            {
                // The fishery shows only if some shown window in the WINDOW layer has ShowFishery
                // set.
                Game.FisheryManager.SetFisheryVisible(windowList.Where(w => w.WindowSize == WindowSize.FULLSCREEN || w.ShowFishery ).Any(w => w.IsShown && w.ShowFishery));
            }
        }

        private void PositionWindows(List<Window> windowList)
        {
            Window windowForcedToBeOnTop = null;
            int total = windowList.Count;
            // z starts at 0 for the bottom window and drops by the absolute Depth of each shown
            // window, so later windows sit in front. For example, depths 10 then 5 give z 0 and
            // -10, and a forced-on-top window would get -15.
            float positionZ = 0f;
            for (int j = 0; j < total; j++)
            {
                Window window = windowList[j];
                if (window.IsForcedToBeOnTopDuringStateAnimation)
                {
                    windowForcedToBeOnTop = window;
                    continue;
                }
                // Hidden windows are reset to the origin and use up no depth.
                if (!window.IsShown)
                {
                    window.Widget.SetLocalPosition(Vector3.zero);
                    continue;
                }

                window.Widget.SetLocalPosition(new Vector3(window.Widget.GetLocalPosition().x, window.Widget.GetLocalPosition().y, positionZ));
                window.Widget.RevalidateHierarchy();
                positionZ -= Mathf.Abs(window.Widget.Depth);
            }
            // The window forced on top during its state animation goes after all shown windows, at
            // the final z.
            if (windowForcedToBeOnTop != null)
            {
                windowForcedToBeOnTop.Widget.SetLocalPosition(new Vector3(0, 0, positionZ));
                windowForcedToBeOnTop.Widget.RevalidateHierarchy();
            }
        }

        private void LogOpenWindow(List<Window> windowList)
        {
            if(windowList.Count > 0)
            {
                Window window = windowList[windowList.Count - 1];
                // A window with LogOpen off is not logged and does not update the last logged
                // name.
                if (!window.LogOpen ) return;
                string windowName = window.WindowName;
                // DEBUG layer windows are never sent to analytics, and a repeated name is not sent
                // again.
                if (window.Layer != WindowLayer.DEBUG && lastWindowNamePerLayer[window.Layer] != windowName)
                {
                    lastWindowNamePerLayer[window.Layer] = windowName;
                    Game.AnalyticsManager.OpenWindow(windowName);
                }
            }
        }

        private bool IsFullscreen(Window window)
        {
            return window.WindowSize == WindowSize.FULLSCREEN;
        }
    }
}
