/*
 * A tooltip that stores model objects and runs a four-state show/hide cycle (Hidden, Showing,
 * Shown, Hidding) through a lazily created animation. It can pair itself with a full-screen blende
 * whose click hides it. The setup methods fill the model dictionary; OnModelChanged and OnSetup
 * then fire once per setup, either at once if the tooltip is visible or on the next Show. Show
 * acts as a toggle on a shown tooltip and is refused for a rest period after a hide. Each
 * transition calls a protected subclass hook before invoking the matching public delegate.
 */
using System.Collections.Generic;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;
using UnityEngine.Assertions;
using System.Linq;
using System;

namespace Assets.Code.View.Elements.Mainscreen
{
    [ExecuteInEditMode]
    public class TooltipElement : MonoBehaviour
    {
        // Life cycle management
        public OrderedDelegate<TooltipElement> OnSetup = new OrderedDelegate<TooltipElement>();
        public OrderedDelegate<TooltipElement> BeforeShow = new OrderedDelegate<TooltipElement>();
        public OrderedDelegate<TooltipElement> AfterShow = new OrderedDelegate<TooltipElement>();
        public OrderedDelegate<TooltipElement> BeforeHide = new OrderedDelegate<TooltipElement>();
        public OrderedDelegate<TooltipElement> AfterHide = new OrderedDelegate<TooltipElement>();

        [SerializeField]
        private TooltipOptions options;
        [SerializeField]
        private ToggleStateSwitch toggleStateSwitch;
        [SerializeField]
        private ElementVisibilityStateSwitch visibilityStateSwitch;
        [SerializeField]
        private FullscreenBlendeElement customBlende;

        // AnimationStuff
        private int blendeAnimationId;
        /// <summary>
        /// Starts as Hidden, so HideOnStart in play mode does its initial hide only if nothing has
        /// shown the tooltip before Awake or Start runs.
        /// </summary>
        private State state = State.Hidden;

        // State management
        private Dictionary<string, object> model = new Dictionary<string, object>();
        /// <summary>
        /// Real time at which the last hide started. The start value of -1 keeps the first Show
        /// from being refused when RestTime is under one second.
        /// </summary>
        private float lastHideTime = -1;
        /// <summary>
        /// Set once OnModelChanged has run for the current models. Every setup clears it so that
        /// the next notice fires again.
        /// </summary>
        private bool modelChangedNoticed;
        /// <summary>
        /// Set when Show arrives during Hidding. OnHidden then calls Show once the hide animation
        /// ends.
        /// </summary>
        private bool showAfterHide;

        /// <summary>
        /// Created on first use from options.AnimationType. Only SizeFromTop yields an animation;
        /// any other type gives null.
        /// </summary>
        private TooltipElementAnimation animation
        {
            get
            {
                if (_animation == null)
                {
                    _animation = CreateAnimation();
                }
                return _animation;
            }
        }
        private TooltipElementAnimation _animation;
        /// <summary>
        /// A serialized customBlende takes precedence over a generated one. Either way it is wired
        /// to Hide once, on first access, so a click on the blende closes the tooltip. With no
        /// custom blende and GenerateBlende off, it stays null and MakeVisible skips it.
        /// </summary>
        private FullscreenBlendeElement blende
        {
            get
            {
                if (_blende == null && customBlende != null)
                {
                    _blende = customBlende;
                    _blende.clicked += Hide;
                }
                else if (_blende == null && options.Blende.GenerateBlende)
                {
                    _blende = CreateBlende();
                }
                return _blende;
            }
        }
        private FullscreenBlendeElement _blende;


        /// <summary>
        /// Sets up the tooltip with a model. You can then retrieve the element with GetModel<Model>
        /// This method can be called without KeyValuePairs
        /// </summary>
        /// <param name="models">The mode.</param>
        public void SetupNamedModels(params KeyValuePair<string, object>[] models) 
        {
            // Replaces all earlier models. Dictionary.Add throws ArgumentException on a repeated
            // name, after the earlier pairs are already stored and without calling OnModelSetup.
            this.model.Clear();
            for (int i = 0; i < models.Length; i++)
            {
                this.model.Add(models[i].Key, models[i].Value);
            }

            OnModelSetup();
        }

        /// <summary>
        /// Stores models under positional keys. SetupModels(a, b) gives "model0" = a and "model1" =
        /// b, which GetModel&lt;T&gt;(name) can read back by those names.
        /// </summary>
        public void SetupModels(params object[] models)
        {
            this.model.Clear();
            for (int i = 0; i < models.Length; i++)
            {
                this.model.Add("model" + i, models[i]);
            }

            OnModelSetup();
        }

        /// <summary>
        /// Single-model form, keyed "model". Like the other setup methods, it clears the previous
        /// models first.
        /// </summary>
        public void Setup(object model)
        {
            this.model.Clear();
            this.model.Add("model", model);
            OnModelSetup();
        }

        /// <summary>
        /// Returns the model if it was set, otherwise returns the defaultValue
        /// </summary>
        /// <param name="defaultValue">Default value.</param>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        public T GetModelWithDefaultValue<T>(T defaultValue)
        {
            // Takes the first stored value that is a T. A stored null never matches, because the
            // is test fails on null. For a value type such as int, the cast unboxes the match.
            var retValue = model.Values.FirstOrDefault(e => e is T);
            if (retValue == null) {
                return defaultValue;
            }
            return (T) retValue;
        }

        /// <summary>
        /// Returns if the tooltip has a model set for type T
        /// </summary>
        /// <typeparam name="T">Type of the model</typeparam>
        /// <returns>Returns true if a model has been set for type T, otherwise returns false</returns>
        public bool HasModel<T>()
        {
            return model.Values.Any(e => e is T);
        }

        /// <summary>
        /// Returns the model for a tooltip. If no model of that type exists it throws an exception.
        /// </summary>
        /// <typeparam name="T">Type of the model</typeparam>
        public T GetModel<T>()
        {
            // First throws InvalidOperationException when no stored value is a T.
            return (T)model.Values.First(e => e is T);
        }

        /// <summary>
        /// Returns the model for a name
        /// </summary>
        /// <typeparam name="T">The expected type</typeparam>
        public T GetModel<T>(string name)
        {
            // Throws KeyNotFoundException for an unknown name and InvalidCastException when the
            // stored value is not a T.
            return (T)model[name];
        }

        /// <summary>
        /// Returns the model for a name
        /// </summary>
        /// <typeparam name="T">The expected type</typeparam>
        public T GetModelWithDefaultValue<T>(string name, T defaultValue)
        {
            object retVal;
            // Unlike the type-based overload, this lookup is by name, and the cast is unchecked,
            // so a stored value of another type throws.
            if (model.TryGetValue(name, out retVal)) {
                return (T)retVal;
            }

            return defaultValue;
        }

        public object GetModelWithDefaultValue<T>(string name, object defaultValue)
        {
            object retVal;
            if (model.TryGetValue(name, out retVal)) {
                return retVal;
            }

            return defaultValue;
        }

        public object GetModel(string name)
        {
            return GetModel<object>(name);
        }
        
        // LIFE CYCLE MANAGEMENT110
        #region
        /// <summary>
        /// Starts showing the tooltip
        /// </summary>
        public bool Show()
        {

            // Cleared first, so a request made during an earlier hide is dropped unless this call
            // renews it below.
            showAfterHide = false;

            // Toggle and rest-time gate: Show on a shown tooltip hides it instead. With RestTime
            // 0.5 and a hide started at 10.0, a Show at 10.3 is refused (10.3 < 10.5). The Hide
            // call then does nothing, because the state is Hidden or Hidding.
            if (state == State.Shown || Time.realtimeSinceStartup < lastHideTime + options.RestTime) 
            {
                Hide();
                return false;
            }

            if (state == State.Showing)
            {
                return false;
            }

            // Reached only after the rest time since the hide started has passed. The actual show
            // is deferred to OnHidden.
            if (state == State.Hidding)
            {
                // Forcing the whole thing to start showing after the element is hidden.
                showAfterHide = true;
            }
            else
            {
                // The object is made visible and BeforeShow listeners run before the show
                // animation starts. OnShown sets the state to Shown when the animation completes.
                state = State.Showing;
                MakeVisible(true);
                NotifyShowStarted();
                animation.Show(OnShown);
                AnimateBlendeAlpha(true);
            }

            // Fires OnModelChanged and OnSetup only if they have not yet run for the current
            // models. This includes the deferred case, where the show itself starts later.
            NotifyModelChanged();

            return true;
        }

        public void Hide()
        {
            if (state == State.Hidden || state == State.Hidding)
            {
                // If hidden, nothing to do. If hidding, we cant hide twice.
                return;
            }
            // Recorded when the hide starts, so the rest period counts from here rather than from
            // the end of the animation.
            lastHideTime = Time.realtimeSinceStartup;
            state = State.Hidding;
            NotifyHideStarted();
            // OnHidden runs when the animation completes and finishes the state change.
            animation.Hide(OnHidden);
            AnimateBlendeAlpha(false);
        }

        protected virtual void Awake()
        {
            // options.HideOnStart decides whether the initial hide runs here or in Start.
            // Subclasses that override Awake or Start must call the base method to keep this.
            if (options.HideOnStart == TooltipOptions.HideOnStartType.Awake) {
                HideOnStart();
            }
        }

        protected virtual void Start()
        {
            if (options.HideOnStart == TooltipOptions.HideOnStartType.Start) {
                HideOnStart();
            }
        }

        private void HideOnStart()
        {

            // Outside play mode, only the animation is reset to invisible; there is no
            // deactivation and no events fire.
            if (Application.isPlaying)
            {
                // After hiding the first time, there is no point in supressing the Hide event in any state.
                if (state != State.Hidden)
                {
                    return;
                }
                MakeVisible(false);
                NotifyHideFinished();
                animation.InitInvisible();
            }
            else
            {
                animation.InitInvisible();
            }
        }

        private void OnShown()
        {
            state = State.Shown;
            NotifyShowFinished();
        }

        private void OnHidden()
        {
            // Visibility is removed before AfterHide listeners run, and only then is any deferred
            // Show issued. Show clears showAfterHide itself.
            state = State.Hidden;
            MakeVisible(false);
            NotifyHideFinished();
            if (showAfterHide)
            {
                Show();
            }
        }

        private void MakeVisible(bool visible)
        {

            // Activated first in both directions, so the child blende and the state switches are
            // updated while the object is active. When hiding, it is deactivated only at the end.
            gameObject.SetActive(true);

            if (blende != null)
            {
                if (visible)
                {
                    blende.Show();
                    // A value of zero leaves the blende's own Z unchanged.
                    if (options.Blende.GeneratedBlendeCustomPosition != 0) {
                        blende.positionZ = options.Blende.GeneratedBlendeCustomPosition;
                    }
                }
                else
                {
                    blende.Hide();
                }
            }

            if (toggleStateSwitch != null)
            {
                toggleStateSwitch.Switch(visible);
            }

            if (visibilityStateSwitch != null)
            {
                visibilityStateSwitch.Visible = visible;
            }

            if (visible == false)
            {
                gameObject.SetActive(false);
            }
        }

        private void OnModelSetup()
        {
            // A new setup invalidates the previous notice. A hidden tooltip waits until Show to
            // notify.
            modelChangedNoticed = false;
            if (state == State.Shown || state == State.Showing) {
                NotifyModelChanged();
            }
        }

        private void NotifyModelChanged()
        {
            if (modelChangedNoticed) {
                return;
            }
            modelChangedNoticed = true;
            OnModelChanged();
            OnSetup.Invoke(this);
        }

        protected virtual void OnDestroy()
        {
            // Keeps a hide that completes after destruction from calling Show.
            showAfterHide = false;
        }

        void StartShowAnimation()
        {
        }

        private TooltipElementAnimation CreateAnimation()
        {
            switch (options.AnimationType)
            {
                case TooltipOptions.TooltipAnimationType.SizeFromTop:
                    return new TooltipElementSizeAnimation(this, options);
                default:
                    return null;
            }
        }

        private FullscreenBlendeElement CreateBlende()
        {
            // Built as a child at the tooltip's local origin and on the same layer, so cameras
            // that filter by layer treat it like the tooltip.
            var blende = new GameObject("tooltipBlende_ " + name);
            blende.transform.parent = transform;
            blende.transform.localPosition = Vector3.zero;
            blende.layer = gameObject.layer;

            var anchoredWidget = blende.AddComponent<AnchoredWidget>();
            // The collider lets the blende receive the click that hides the tooltip.
            anchoredWidget.isColliderEnabled = true;
            anchoredWidget.isColliderAutoResizeEnabled = true;
            anchoredWidget.Revalidate();

            // Optional tint using a white sprite loaded from Resources. Without this option, no
            // sprite is added.
            if (options.Blende.ColorizeGeneratedBlende)
            {
                var sprite = blende.AddComponent<SpriteQuadContent>();
                sprite.Sprite = Resources.Load<Sprite>("white");
                sprite.Color = options.Blende.GeneratedBlendeColor;
                sprite.SuppressMask();
            }

            // Revalidated again, after the sprite may have been added.
            anchoredWidget.Revalidate();

            var fullscreenBlendeElement = blende.AddComponent<FullscreenBlendeElement>();
            fullscreenBlendeElement.clicked += Hide;
            fullscreenBlendeElement.PersistGlobalZ = true;

            return fullscreenBlendeElement;
        }

        void NotifyShowStarted()
        {
            // The subclass hook runs before the public listeners; all four Notify methods use this
            // order.
            OnShowStarted();
            BeforeShow.Invoke(this);
        }

        void NotifyShowFinished()
        {
            OnShowFinished();
            AfterShow.Invoke(this);
        }

        void NotifyHideStarted()
        {
            OnHideStarted();
            BeforeHide.Invoke(this);
        }

        void NotifyHideFinished()
        {
            OnHideFinished();
            AfterHide.Invoke(this);
        }

        void AnimateBlendeAlpha(bool show)
        {

        }

        #endregion

        // Custom Lifecycle stub implementations.
        protected virtual void OnModelChanged()
        {
        }

        protected virtual void OnShowStarted()
        {

        }

        protected virtual void OnShowFinished()
        {
        }

        protected virtual void OnHideStarted()
        {
        }

        protected virtual void OnHideFinished()
        {
        }

        /// <summary>
        /// Hidding is the state for a hide in progress, set by Hide and left in OnHidden.
        /// </summary>
        private enum State
        {
            Hidden,
            Hidding,
            Showing,
            Shown
        }
    }
}
