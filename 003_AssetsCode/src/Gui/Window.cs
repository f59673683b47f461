/*
 * Base window: carries pool settings (size, preload, layer, tags, state animation names), wires
 * close buttons, and raises OrderedDelegate events from virtual handlers that subclasses may
 * override. It also manages shared windows and shared menu elements. OnCreated wires closing and
 * places shared elements; NotifyPaused detaches shared windows and releases the shared elements on
 * pause, and reverses both on resume; OnDestroy releases them again and plays the close sound.
 * Shared windows are tracked per type in currentSharedWindows, each with its own attach state and
 * callbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.Animations;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.StatusBar;
using Dallato;
using Dallato.Input;
using UnityEngine;

namespace Assets.Code.Gui
{
    /// <summary>
    /// The Widget and GestureFilter properties fetch these components, so both are required on the
    /// object.
    /// </summary>
    [RequireComponent(typeof(Widget), typeof(GestureFilter))]
    public class Window : MonoBehaviour, WindowPoolPart
    {
        [SerializeField]
        WindowSize windowSize = WindowSize.FULLSCREEN;

        [SerializeField]
        bool preload;

        [SerializeField]
        private bool showFishery = true;

        [SerializeField]
        WindowLayer layer;

        [SerializeField]
        protected ButtonInjector closeButtonInjector;

        [SerializeField]
        protected Button bne;

        [SerializeField]
        ButtonInjector closeBlendeInjector;

        [SerializeField]
        SoundOption closeSound;

        [SerializeField]
        List<WindowTag> tags;

        /// <summary>
        /// Raised by the close button, the close blende and bne; cleared in OnDestroy.
        /// </summary>
        public OrderedDelegate closeWindowEvent = new OrderedDelegate();
        public OrderedDelegate<string> openPlayerProfile = new OrderedDelegate<string>();
        public OrderedDelegate<long> openClanInfo = new OrderedDelegate<long>();
        public OrderedDelegate<Model.Content.Fish.FishContentModel> fishTapped = new OrderedDelegate<Model.Content.Fish.FishContentModel>();
        public OrderedDelegate<BoosterPopupModel> boosterTapped = new OrderedDelegate<BoosterPopupModel>();
        public OrderedDelegate<Model.Content.Duels.LeagueContentModel> leagueTaped = new OrderedDelegate<Model.Content.Duels.LeagueContentModel>();
        public OrderedDelegate<List<BasePerkModel>> perkPreviewTaped = new OrderedDelegate<List<BasePerkModel>>();
        public OrderedDelegate<LureModel> lureInfo = new OrderedDelegate<LureModel>();
        public OrderedDelegate<LureModel> lureUpgrade = new OrderedDelegate<LureModel>();
        public OrderedDelegate inbox = new OrderedDelegate();
        public OrderedDelegate gameObjectActivated = new OrderedDelegate();
        public OrderedDelegate prestigePointsClicked = new OrderedDelegate();

        [SerializeField]
        TopBarElement topBar;

        public virtual TopBarElement TopBar => topBar;

        public virtual Widget TargetAnimationSC => TopBar?.TargetAnimationSC;

        public virtual Widget TargetAnimationHC => TopBar?.TargetAnimationHC;

        [SerializeField]
        string oldStateAnimation = "";
        [SerializeField]
        string newStateAnimation = "";
        [SerializeField]
        string pauseStateAnimation = "";
        [SerializeField]
        string resumeStateAnimation = "";

        public string OldStateAnimation => oldStateAnimation;
        public string NewStateAnimation => newStateAnimation;
        public string PauseStateAnimation => pauseStateAnimation;
        public string ResumeStateAnimation => resumeStateAnimation;
        public bool Preload => preload;
        /// <summary>
        /// Reads activeSelf, so a window kept active by IsDuringStateAnimation counts as shown.
        /// </summary>
        public bool IsShown => gameObject.activeSelf;
        public WindowSize WindowSize => windowSize;

        public bool ShowFishery => showFishery;

        private Widget widget;
        public Widget Widget
        {
            get
            {
                // Caches the Widget; Awake fills it too, and the getter covers calls made before
                // Awake.
                return widget != null ? widget : widget = GetComponent<Widget>();
            }
        }

        public virtual string WindowName
        {
            get { return GetType().Name; }
        }

        public WindowLayer Layer
        {
            get { return layer; }
        }

        public virtual bool LogOpen
        {
            get { return true; }
        }

        /// <summary>
        /// Only SetVisible reads this, to keep the window active while a state animation plays.
        /// </summary>
        public bool IsDuringStateAnimation { private get; set; }

        public bool IsForcedToBeOnTopDuringStateAnimation { get; set; }

        private GestureFilter gestureFilter;
        protected GestureFilter GestureFilter
        {
            get
            {
                // Fetches the GestureFilter on first use and keeps it while the cached component
                // is still alive.
                return gestureFilter = gestureFilter ? gestureFilter : GetComponent<GestureFilter>();
            }
        }

        /// <summary>
        /// Built on the first GetAnimation from the components present then, keyed by each
        /// animation's Name; ToDictionary throws if two share a name.
        /// </summary>
        private Dictionary<string, BaseStateAnimation> baseAnimations;

        /// <summary>
        /// Shared windows this window has requested, each with its attach flag and callbacks.
        /// </summary>
        private readonly List<SharedWindowData> currentSharedWindows = new List<SharedWindowData>();

        public bool WasCreated { get; private set; }

        public bool HasTag(WindowTag tagName)
        {
            return tags.Contains(tagName);
        }

        protected virtual void Awake()
        {
            widget = GetComponent<Widget>();
        }

        /// <summary>
        /// Sets WasCreated, subscribes every present close control to the same close handler, then
        /// lets the subclass place its shared elements.
        /// </summary>
        public virtual void OnCreated()
        {
            WasCreated = true;

            if (closeButtonInjector != null)
            {
                closeButtonInjector.clicked += OnCloseButtonClicked;
            }

            if (closeBlendeInjector != null)
            {
                closeBlendeInjector.clicked += OnCloseButtonClicked;
            }

            if(bne != null)
            {
                // bne's click passes the button, which is discarded here.
                bne.clicked += b => OnCloseButtonClicked();
            }

            OnSharedElementsInitialized();
        }

        protected virtual void OnDestroy()
        {
            closeWindowEvent.Clear();
            // Shared elements are released before the window goes away, so they survive it; the
            // sound passed to closeSound.GetValue is WINDOW_LEVELUP_OPEN for fullscreen windows
            // and UI_CLOSE_POPUP otherwise.
            OnSharedElementsReleased();
            Sound.PlaySoundEffect(closeSound.GetValue(windowSize == WindowSize.FULLSCREEN ? SoundName.WINDOW_LEVELUP_OPEN : SoundName.UI_CLOSE_POPUP));
        }

        public BaseStateAnimation GetAnimation(string animationName)
        {
            if (baseAnimations == null)
            {
                baseAnimations = GetComponents<BaseStateAnimation>().ToDictionary(a => a.Name, a => a);
            }

            BaseStateAnimation animation;
            // TryGetValue leaves animation null on a miss, so an unknown name returns null.
            baseAnimations.TryGetValue(animationName, out animation);

            return animation;
        }

        public void RefreshDisableElements()
        {
            // Passing true also refreshes elements under inactive children.
            GetComponentsInChildren<UI_DisableElement>(true).ForEach(e => e.Refresh());
        }

        public void SetVisible(bool visible)
        {
            // While a state animation runs the window stays active, e.g. SetVisible(false) keeps
            // it shown; SetActive is called only when the state really changes.
            bool value = visible || IsDuringStateAnimation;
            if (gameObject.activeSelf != value)
            {
                gameObject.SetActive(value);
            }
        }

        public virtual void Open()
        {
        }

        public virtual void OnFishTapped(Model.Content.Fish.FishContentModel fishModel)
        {
            fishTapped.Invoke(fishModel);
        }

        public virtual void OnBoosterTapped(BoosterPopupModel model)
        {
            boosterTapped.Invoke(model);
        }

        public virtual void OnPerkPreviewTaped(List<BasePerkModel> perks)
        {
            perkPreviewTaped.Invoke(perks);
        }

        public virtual void OnLeagueIconTaped(Model.Content.Duels.LeagueContentModel model)
        {
            leagueTaped.Invoke(model);
        }

        public virtual void OnInboxTap()
        {
            inbox.Invoke();
        }

        public virtual void OnLureInfo(LureModel lureModel)
        {
            lureInfo.Invoke(lureModel);
        }

        protected virtual void OnLureUpgrade(LureModel lureModel)
        {
            lureUpgrade.Invoke(lureModel);
        }

        public virtual void OpenPlayerProfile(string playerId)
        {
            openPlayerProfile.Invoke(playerId);
        }

        public virtual void OnClanClicked(long clanId)
        {
            openClanInfo.Invoke(clanId);
        }

        public virtual Hashtable BeforeSetup()
        {
            return null;
        }

        public virtual void AfterSetup(Hashtable values)
        {
        }

        public virtual void BeforeAnimation(AnimationType type)
        {
        }

        public virtual void AfterAnimation(AnimationType type)
        {
        }

        /// <summary>
        /// Forgets all shared windows without detaching them, so their detach callbacks are not run
        /// and the next GetSharedWindow starts a new entry that attaches afresh.
        /// </summary>
        public virtual void ReloadOnPop()
        {
            currentSharedWindows.Clear();
        }

        public virtual void OnPrestigePointsClicked()
        {
            prestigePointsClicked.Invoke();
        }

        protected virtual void OnEnable()
        {
            // Fires on every activation, including each SetVisible(true) that turns the object on.
            gameObjectActivated.Invoke();
        }

        protected virtual void OnDisable()
        {
        }

        protected virtual void OnCloseButtonClicked()
        {
            this.closeWindowEvent.Invoke();
        }

        protected virtual void Start()
        {
        }

        /// <summary>
        /// The base window closes at once; overrides may call onClosed later.
        /// </summary>
        public virtual void Hide(Action<Window> onClosed)
        {
            onClosed(this);
        }

        protected static void CreateSharedWindow<T>() where T : SharedWindow
        {
            SharedWindowManager.Instance.Create<T>();
        }

        protected T GetSharedWindow<T>(Action<T> onAttach = null, Action<T> onDetach = null) where T : SharedWindow
        {
            // An entry for T is reused as is, so onAttach and onDetach passed on later calls are
            // ignored; is T also matches subclasses of T.
            SharedWindowData data = currentSharedWindows.Find(d => d.window is T);

            if (data != null)
            {
                return data.window as T;
            }

            T window = SharedWindowManager.Instance.Get<T>();
            // When the manager has no instance, null is returned and nothing is recorded.
            if (window == null)
            {
                return null;
            }

            data = new SharedWindowData
            {
                window = window,
                isAttached = false
            };

            currentSharedWindows.Add(data);

            if (onAttach != null)
            {
                data.attach.DoAdd(onAttach);
            }

            if (onDetach != null)
            {
                data.detach.DoAdd(onDetach);
            }

            // A new entry attaches immediately, running onAttach before the window is returned.
            AttachToSharedWindow(data);

            return (T) data.window;
        }

        protected void DestroySharedWindow<T>() where T : SharedWindow
        {
            // With no manager instance this does nothing and the list is left as is.
            if (SharedWindowManager.Instance == null)
            {
                return;
            }

            // Entries are detached before removal so their detach callbacks still run; then the
            // manager destroys the window.
            currentSharedWindows.Where(w => w.window is T).ForEach(DetachFromSharedWindow);
            currentSharedWindows.RemoveAll(w => w.window is T);
                
            SharedWindowManager.Instance.Destroy<T>();
        }

        protected bool IsSharedWindowCreated<T>() where T : SharedWindow
        {
            return SharedWindowManager.Instance.IsCreated<T>();
        }

        public virtual void NotifyPaused(bool paused)
        {
            if (paused)
            {
                // Pausing detaches shared windows and then releases shared elements; resuming
                // attaches the windows and then places the elements again.
                currentSharedWindows.ForEach(DetachFromSharedWindow);
                OnSharedElementsReleased();
            }
            else
            {
                currentSharedWindows.ForEach(AttachToSharedWindow);
                OnSharedElementsInitialized();
            }
        }

        /// <summary>
        /// True once this window has placed its shared elements (SharedMenuElement placeholders)
        /// for the first time.
        /// </summary>
        protected bool SharedElementsAnyInitialized { get; private set; }

        /// <summary>
        /// Called when the window is created or resumed: a window with shared elements takes them
        /// here with InitializeSharedElements.
        /// </summary>
        protected virtual void OnSharedElementsInitialized()
        {
        }

        /// <summary>
        /// Called when the window is paused or destroyed: a window with shared elements hands them
        /// back here with ReleaseSharedElements.
        /// </summary>
        protected virtual void OnSharedElementsReleased()
        {
        }

        /// <summary>
        /// Called by the first InitializeSharedElements of this window, once the elements exist.
        /// </summary>
        protected virtual void OnSharedElementsFirstInitialized()
        {
        }

        /// <summary>
        /// Places every shared element of this window under its placeholder here, creating the
        /// shared instance if no window has yet.
        /// </summary>
        protected void InitializeSharedElements()
        {
            // Initializes every SharedMenuElement, inactive ones included, on each call; the
            // first-time hook below runs once per window.
            GetComponentsInChildren<SharedMenuElement>(true).ForEach(e => e.Initialize());

            if (!SharedElementsAnyInitialized)
            {
                SharedElementsAnyInitialized = true;
                OnSharedElementsFirstInitialized();
            }
        }

        /// <summary>
        /// Takes the shared instances out of this window, so they outlive it and the next window
        /// can place them.
        /// </summary>
        protected void ReleaseSharedElements()
        {
            foreach (var element in GetComponentsInChildren<SharedMenuElement>(true))
            {
                // Elements whose shared instance has not been created have nothing to hand back.
                if (!element.IsCreated)
                {
                    continue;
                }

                var instance = element.Get<Transform>();
                // Only a separate instance still under this window is moved to the scene root; the
                // placeholder itself and instances already moved into another window are left
                // alone.
                if (instance != element.transform && instance.IsChildOf(transform))
                {
                    instance.SetParent(null, false);
                }
            }
        }

        private static void AttachToSharedWindow(SharedWindowData data)
        {
            // The flag makes attach and detach idempotent, so repeated pause or resume calls run
            // each callback only once per change; it is set even when the window is gone.
            if (data.isAttached)
            {
                return;
            }
            
            data.isAttached = true;
            
            // The shared window may have been destroyed, in which case the flag changes without
            // calling the callbacks.
            if (data.window != null)
            {
                data.attach.Invoke(data.window);
            }
        }

        private static void DetachFromSharedWindow(SharedWindowData data)
        {
            if (!data.isAttached)
            {
                return;
            }
            
            data.isAttached = false;
            
            if (data.window != null)
            {
                data.detach.Invoke(data.window);
            }
        }

        private class SharedWindowData
        {
            /// <summary>
            /// Callbacks receive this window when the entry is attached or detached.
            /// </summary>
            public SharedWindow window;
            public bool isAttached;
            public readonly OrderedDelegate<SharedWindow> attach = new OrderedDelegate<SharedWindow>();
            public readonly OrderedDelegate<SharedWindow> detach = new OrderedDelegate<SharedWindow>();
        }
    }
}
