/*
 * Shows one rod property slot in one of three states, chosen in OnModelChanged. With a model set,
 * the slot is active, with icon, description, value, an optional special marker and a tooltip.
 * Without a model it shows next-upgrade when NextUpgrade is true, and otherwise a locked state
 * with a level message. AnimateShow waits for a delay, then slides the element up into the local
 * position recorded by RefreshInitPosition.
 */
using Assets.Code.View.Elements.Mainscreen;
namespace Assets.Code.View.Elements.Gear
{
    using Assets.Code.Gui;
    using Assets.Code.Gui.AssetBundleObjects;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Player;
    using Assets.Code.Utils;
    using global::Dallato;
    using System;
    using UnityEngine;

    public class RodPropertyElement : SetupableElement<RodPropertyModel>
    {
        /// <summary>
        /// Vertical offset below the resting position, where the show animation starts.
        /// </summary>
        private static readonly float START_ANIMATION_HEIGHT_SHIFT = -1000f;
        [SerializeField]
        private RodPropertyStateSwitch rodPropertySwitch;
        [SerializeField]
        private ToggleStateSwitch isNewSwitch;
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private TextContent description;
        [SerializeField]
        private TextContent valueText;
        [SerializeField]
        private HintBubbleElementInjector tooltip;
        [SerializeField]
        private TextContent lockedDescription;
        [SerializeField]
        private string lockedTextId;
        [SerializeField, Header("Can be null")]
        private Button button;
        [SerializeField]
        private ToggleStateSwitch isSpecialStateSwitch;
        [SerializeField]
        private float animationTime = 0.5f;
        [SerializeField]
        private AnimationCurve animationCurve = AnimationCurve.Linear(0f, 0f, 1f, 1f);
        private Vector3 initPosition;

        private void Awake()
        {
            if (this.button != null)
            {
                this.button.clicked += new Action<Button>(this.ShowTooltip);
            }
            // The resting position is taken in Awake. Call RefreshInitPosition if the layout moves
            // the element afterwards, or AnimateShow returns it to the old spot.
            this.RefreshInitPosition();
        }

        public void AnimateShow(float delay, Action onFinish)
        {
            // Example: a resting position of (20, 50, 0) makes the element start at (20, -950, 0).
            base.transform.localPosition = this.initPosition + new Vector3(0f, START_ANIMATION_HEIGHT_SHIFT);
            TweenManager.Main.Add(base.gameObject, onFinish, new Tween[] { new WaitTween(delay), new PositionTween(TweenPositionMode.DallatoLocal, this.initPosition, this.animationTime, true, new TweenDelegates.TweenDynamicDelegate(this.animationCurve.Evaluate)) });
        }

        public void RefreshInitPosition()
        {
            this.initPosition = base.transform.localPosition;
        }

        public void SetupAsNew()
        {
            this.isNewSwitch.Switch(true);
        }

        public void SetWithRawValue(float value)
        {
            // Formats through the model, so a model must be set; the value need not be the model's
            // own raw value.
            this.valueText.Text = this.Model.ToValueText(value);
        }

        private void ShowTooltip(Button b)
        {
            // Tapping a locked or next-upgrade slot shows no tooltip.
            if (this.rodPropertySwitch.Current == RodPropertyStateSwitch.State.Active)
            {
                this.tooltip.Component.SetText(this.model.Description);
                this.tooltip.Component.Show();
            }
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            if (this.model == null)
            {
                // Level and NextUpgrade are read only here, so callers set them before the model
                // changes to null.
                if (this.NextUpgrade)
                {
                    this.rodPropertySwitch.Switch(RodPropertyStateSwitch.State.NextUpgrade);
                }
                else
                {
                    this.rodPropertySwitch.Switch(RodPropertyStateSwitch.State.Locked);
                    // The {LEVEL} placeholder in the text from lockedTextId is replaced by Level;
                    // for example, Level 5 turns "{LEVEL}" into "5".
                    this.lockedDescription.Text = Lockit.GetLockit(this.lockedTextId).Replace("{LEVEL}", this.Level.ToString());
                }
            }
            else
            {
                this.rodPropertySwitch.Switch(RodPropertyStateSwitch.State.Active);
                this.description.Text = this.model.Translation.Text;
                this.icon.AssetBundleEntryModel = this.model.Icon;
                this.SetWithRawValue(this.model.RawValue);
                // The special-state switch is optional and is skipped when not assigned.
                if (this.isSpecialStateSwitch != null)
                {
                    this.isSpecialStateSwitch.Switch(this.model.IsSuper);
                }
            }
        }

        public int Level { get; set; }

        public bool NextUpgrade { get; set; }
    }
}
