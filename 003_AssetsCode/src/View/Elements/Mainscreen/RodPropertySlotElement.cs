/*
 * Shows one rod property slot: an icon, a description, a formatted value and a tooltip. A null
 * model switches the slot to its empty state. Optional parts show the star count, the locked part,
 * the new mark and the special mark. AnimateShow drops the slot from far below back to the local
 * position recorded in Awake, after a delay.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen {

    public class RodPropertySlotElement : SetupableElement<RodPropertyModel> {

        [SerializeField]
        private float animationTime = 0.5f;

        [SerializeField]
        private AnimationCurve animationCurve = AnimationCurve.Linear(0f, 0f, 1f, 1f);

        [SerializeField]
        private ToggleStateSwitch iconStateSwitch;
        [SerializeField]
        private ToggleStateSwitch isPropertyStateSwitch;
        
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private TextContent description;
        [SerializeField]
        private TextContent valueText;
        [SerializeField]
        private Button button;
        [SerializeField]
        private HintBubbleElementInjector tooltip;

        [Header("Can be null")]
        [SerializeField]
        private TextContent starAmountText;
        [SerializeField]
        private GameObject lockedPartVisibility;
        [SerializeField]
        private ToggleStateSwitch isNewStateSwitch;
        [SerializeField]
        private ToggleStateSwitch isSpecialStateSwitch;

        /// <summary>
        /// Captured once in Awake; AnimateShow always returns the slot here, even if layout later
        /// moves it.
        /// </summary>
        private Vector3 initPosition;
        /// <summary>
        /// Vertical offset, in local units, at which the slide-in starts.
        /// </summary>
        private static readonly float START_ANIMATION_HEIGHT_SHIFT = -1000f;

        void Awake() {
            if (button != null) {
                button.clicked += ShowTooltip;
            }
            initPosition = this.transform.localPosition;
        }

        protected override void OnModelChanged() {
            base.OnModelChanged();

            // A null model shows the empty slot and leaves the text and icon as they were.
            if (this.model == null) {
                isPropertyStateSwitch.Switch(false);
            } else {
                isPropertyStateSwitch.Switch(true);
                description.Text = this.model.Translation.Text;
                icon.AssetBundleEntryModel = this.model.Icon;
                // The value text uses the model's own formatting, so it needs a non-null Model.
                SetWithRawValue(this.model.RawValue);

                if (isSpecialStateSwitch != null) {
                    isSpecialStateSwitch.Switch(this.model.IsSuper);
                }
            }
        }

        public void SetStarAmount(int amount) {
            if (starAmountText != null) {
                starAmountText.Text = amount.ToString();
            }
        }

        public void SetWithRawValue(float value) {
            this.valueText.Text = this.Model.ToValueText(value);
        }

        public void SetNewStatus(bool isNew) {
            if (isNewStateSwitch != null) {
                isNewStateSwitch.Switch(isNew);
            }
        }

        private void ShowTooltip(Button b) {
            // The tooltip opens only while the slot shows a property, so empty slots ignore taps.
            if (this.isPropertyStateSwitch.Current == ToggleStateSwitch.State.ON) {
                this.tooltip.Component.SetText(this.model.Description);
                this.tooltip.Component.Show();
            }
        }

        public void HideLockedPart() {
            if (lockedPartVisibility != null) {
                lockedPartVisibility.SetActive(false);
            }
        }

        public void AnimateShow(float delay, Action onFinish) {
            // The offset is applied before the tween, so the slot sits 1000 units below during the
            // delay.
            this.transform.localPosition = initPosition + new Vector3(0f, START_ANIMATION_HEIGHT_SHIFT);

            // The steps run in order. Example: delay 0.4 with animationTime 0.5 makes the slot
            // start moving at 0.4 and arrive at 0.9, shaped by animationCurve, before onFinish.
            TweenManager.Main.Add(this.gameObject, onFinish, new Tween[] {
                new WaitTween(delay),
                new PositionTween(TweenPositionMode.DallatoLocal, initPosition, animationTime, true, animationCurve.Evaluate)
            });
        }
    }
}
