/*
 * Displays one numeric rod property with an icon, a tap-to-show tooltip and a highlight toggle. It
 * can also tween its value from an old number to a new one.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Utils;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear {
    public class BasicRodPropertyElement : MonoBehaviour {

        /// <summary>
        /// Duration handed to the value tween in AnimateValue.
        /// </summary>
        private static readonly float VALUE_ANIMATION_TIME = 1f;

        [SerializeField]
        private TextContent propertyValue;
        [SerializeField]
        private Button button;
        [SerializeField]
        private SpriteQuadContent icon;
        [SerializeField]
        private HintBubbleElementInjector tooltip;
        [SerializeField]
        private ToggleStateSwitch isHighlighted;

        /// <summary>
        /// Remembered so that every intermediate tween value is formatted the same way as the last
        /// SetValue call.
        /// </summary>
        private RodPropertyModificatorDisplay displayType = RodPropertyModificatorDisplay.NORMAL;

        public string DescriptionId {get; set;}

        public float Value {
            get;
            private set;
        }

        private void Awake() {
            button.clicked += ShowTooltip;
        }

        private void ShowTooltip(Button b) {
            // The description id is resolved to display text through GetLockit just before
            // showing.
            tooltip.Component.SetText(DescriptionId.GetLockit());
            tooltip.Component.Show();
        }

        public void HighlightIfBetter(BasicRodPropertyElement otherProperty) {
            // Only a strictly greater value highlights; equal values leave the toggle off.
            isHighlighted.Switch(this.Value > otherProperty.Value);
        }

        public void SetValue(float value, RodPropertyModificatorDisplay displayType) {
            Value = value;
            this.displayType = displayType;
            propertyValue.Text = RodPropertyContentModel.ToValueText(Value, displayType);
        }

        public void SetIcon(Sprite iconSprite) {
            icon.Sprite = iconSprite;
        }

        /// <summary>
        /// The highlight is decided once, from the start and end values, before the tween begins.
        /// Each tween step calls SetValue, so Value and the text follow the animation, and onFinish
        /// is handed to the tween manager.
        /// </summary>
        public void AnimateValue(float previousValue, float currentValue, Action onFinish) {
            this.isHighlighted.Switch(previousValue < currentValue);
            TweenManager.Main.Add(this.gameObject, onFinish,
                new UserParameterTween(
                    previousValue,
                    currentValue,
                    VALUE_ANIMATION_TIME,
                    value => SetValue(value, displayType)
                )
            );
        }
    }
}
