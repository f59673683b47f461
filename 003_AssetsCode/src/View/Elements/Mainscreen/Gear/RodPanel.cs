/*
 * Rod panel that fills a rod info element, an optional 3D rod, basic and extra property views, an
 * equipped header sprite and assigned lure thumbnails from a RodModel. Panel swaps can run through
 * an animator: SetupWithAnimation stores the next model and fires a trigger. When the animator
 * exits the switch state, the stored model is set up and the equipped look chosen by
 * SwitchAppearance is applied. The panel also plays the property reveal for an evolve and forwards
 * shadow pool and release calls to the 3D rod.
 */
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using Dallato;
using System;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    public class RodPanel : LockableElement<RodModel>
    {

        public OrderedDelegate<RodModel> showInfo = new OrderedDelegate<RodModel>();

        [SerializeField] private BasicRodPropertiesInjector basicProperties;
        [Header("Uses either component or injector")]
        [SerializeField] private NewRodInfoElement rodElement;
        [SerializeField] private RodInfoElementInjector rodElementInjector;
        [Header("Can be null"), SerializeField] private ExtraRodProperties rodProperties;
        [Header("Can be null"), SerializeField] private GearRod3DElement rod3D;

        [SerializeField] private ToggleStateSwitch isEquippedRodStateSwitch;
        [SerializeField] private Animator switchAnimator;
        [SerializeField] private SpriteQuadContent equippedHeaderSprite;
        [SerializeField] private Button infoButton;

        [SerializeField] private ToggleStateSwitch assignDefaultViewStateSwitch;
        [SerializeField] private LureCardThumbnailElement assignedLurePrefab;
        [SerializeField] private VirtualElementGroup assignedLuresVirtualGroup;
        [SerializeField] private float assignedLureElementScale = 0.75f;

        private RodModel postAnimationModel;

        private LockableElement<RodModel> RodElement {
            // Uses the direct component when it is assigned, otherwise the injector's component
            // cast to the same base type.
            get { return rodElement ?? (LockableElement<RodModel>)rodElementInjector.Component; }
        }

        public bool IsEquippedRod { get; private set; }

        private static readonly int SWITCH_PANEL_ANIMATION_TRIGGER = Animator.StringToHash("switchPanel");
        private static readonly int SWITCH_PANEL_STATE = Animator.StringToHash("GearPanelSwitchAnimation");

        private void Awake()
        {
            if (infoButton != null)
            {
                infoButton.clicked += (_) => showInfo.Invoke(model);
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if(switchAnimator != null) {
                // Subscribed on enable and removed on disable, so a disabled panel does not react
                // to animator state exits.
                switchAnimator.GetBehaviour <OnStateExitEventAnimatorBehaviour> ().onStateExitEvent += OnSwitchEnd;
            }
        }

        protected override void OnDisable() {
            base.OnDisable();
            if(switchAnimator != null) {
                switchAnimator.GetBehaviour<OnStateExitEventAnimatorBehaviour>().onStateExitEvent -= OnSwitchEnd;
            }
        }


        public void SwitchAppearance(bool isEquippedRod, bool instant = false) {
            IsEquippedRod = isEquippedRod;
            // Without instant, only the flag is stored; OnSwitchEnd applies it after the switch
            // animation.
            if (instant) {
                isEquippedRodStateSwitch.Switch(isEquippedRod);
            }
        }
        

        public void SetupWithAnimation(RodModel model) {
            // The model is held until the switch state exits; switchAnimator must be assigned
            // here, unlike in OnEnable, where it is null-checked.
            postAnimationModel = model;
            switchAnimator.SetTrigger(SWITCH_PANEL_ANIMATION_TRIGGER);
        }

        protected override void OnModelUpdated() {
            base.OnModelUpdated();
            RodElement.Setup(model);
            if (rod3D != null) {
                rod3D.Setup(model);
            }
            SetupAssignedLures(model);
            // Basic properties show the current level; SetupAdditionalLevel and SetupWithLevel can
            // replace this afterwards.
            basicProperties.Component.Setup(model.CurrentLevel);
            if(rodProperties != null) {
                rodProperties.Setup(model);
            }
            if (equippedHeaderSprite != null) {
                equippedHeaderSprite.Sprite = Static.GetRodLevelHeaderSprite(model.Level);
            }
        }

        private void SetupAssignedLures(RodModel rod) {
            if (assignDefaultViewStateSwitch != null) {
                // The default view is on only when the rod has no available assigned lures.
                assignDefaultViewStateSwitch.Switch(rod.AvailableAssignedLures.Count() == 0);
            }
            if (assignedLuresVirtualGroup != null && assignedLurePrefab != null) {
				var models = rod.AvailableAssignedLures.Select (lure => lure.Content);
                // The group is cleared and rebuilt on each update so it keeps no thumbnails from
                // an earlier rod; each thumbnail is scaled by assignedLureElementScale, which is
                // 0.75 unless set in the inspector.
                assignedLuresVirtualGroup.Clear ();
                assignedLuresVirtualGroup.AddWithSetupable<LureCardThumbnailElement, LureContentModel>(assignedLurePrefab, models, (m, e) => {
                    e.Scale = assignedLureElementScale;
                });
				assignedLuresVirtualGroup.NotifyElementListChanged ();
            }
		}

        public void SetupWithLevel(Assets.Code.Model.Content.Item.Gear.RodLevelContentModel level) {
            basicProperties.Component.Setup(level);
        }

        /// <summary>
        /// Shows the rod with the basic properties of its next level, as it will be once evolved.
        /// </summary>
        public void SetupAdditionalLevel(RodModel rod) {
            Setup(rod);
            // Runs after Setup so the next level replaces the basic properties that Setup filled
            // in; with no next level they stay as Setup left them.
            if (rod.NextLevel != null) {
                basicProperties.Component.Setup(rod.NextLevel);
            }
        }

        public void SetPanelLocked(bool isLocked) {
            SetLocked(isLocked);
        }

        /// <summary>
        /// Plays the rod's properties appearing one by one, then calls onFinish; with no properties
        /// to show it is called at once.
        /// </summary>
        public void AnimateEvolve(Action onFinish) {
            if (rodProperties != null && model.Properties.Any()) {
                rodProperties.AnimateShow(onFinish);
            } else {
                onFinish();
            }
        }

        public void SetShadowPool(Rod3DShadowPool shadowPool) {
            // Each 3D call is skipped when the panel has no 3D rod.
            if (rod3D != null) {
                rod3D.SetShadowPool(shadowPool);
            }
        }

        public void Release() {
            if (rod3D != null) {
                rod3D.Release();
            }
        }

        private void OnSwitchEnd(int stateNameHash) {
            // Exits from other animator states are ignored.
            if (stateNameHash == SWITCH_PANEL_STATE)
            {
                Setup(postAnimationModel);
                // Applies the flag last stored by SwitchAppearance, once the new model is in
                // place.
                isEquippedRodStateSwitch.Switch(IsEquippedRod);
            }
        }
    }
}
