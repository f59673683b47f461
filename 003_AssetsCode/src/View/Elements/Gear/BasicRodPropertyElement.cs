/*
 * Shows one rod property as percent text and opens a localized description tooltip when its button
 * is clicked. SetValue stores the baseline Value and MaxValue and prints the value.
 * SetUpgradeValue prints a new value only when it is above that baseline. AnimateValue tweens from
 * one value to another and passes each step through SetUpgradeValue, so the displayed number only
 * ever rises above the stored baseline.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.StatusBar;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Gear
{
    public class BasicRodPropertyElement : MonoBehaviour
    {
        [SerializeField]
        private float valueAnimationTime = 1;

        [SerializeField]
        private global::Dallato.TextContent propertyValue;
        [SerializeField]
        private Button button;
        [SerializeField]
        private HintBubbleElement tooltip;
        [SerializeField]
        private RadialProgressRoundedElement propertyRoundProgress;
        [SerializeField]
        private RadialProgressRoundedElement propertyUpgradeRoundProgress;
        [SerializeField]
        private string descriptionId;
        [SerializeField]
        private ToggleStateSwitch isUpgradableStateSwitch;

        public float Value { get; private set; }

        public float MaxValue { get; private set; }

        private void Awake()
        {
            // The click handler is attached once in Awake, so every click looks up the current
            // description id text again.
            button.clicked += ShowTooltip;
        }

        private void ShowTooltip(Button b)
        {
            tooltip.SetText(Lockit.GetLockit(descriptionId));
            tooltip.Show();
        }

        public void SetValue(float value, float maxValue)
        {
            Value = value;
            MaxValue = maxValue;
            SetValueText(value);
        }

        public void SetUpgradeValue(float value)
        {
            // Values at or below the stored Value are ignored. For example, with Value 0.4, a
            // value of 0.35 leaves the text unchanged while 0.45 replaces it.
            if (value > Value)
            {
                SetValueText(value);
            }
        }

        private void SetValueText(float value)
        {
            propertyValue.Text = RodPropertyContentModel.ToValueText(value, Enums.RodPropertyModificatorDisplay.PERCENT, false);
        }

        public void AnimateValue(float previousValue, float currentValue, Action onFinish)
        {
            // Equal values skip the tween and call onFinish at once, so callers still get their
            // callback.
            if (previousValue == currentValue)
            {
                onFinish();
                return;
            }

            // onFinish is handed to the tween manager with this gameObject, and every intermediate
            // value goes through the baseline check in SetUpgradeValue.
            TweenManager.Main.Add(gameObject, onFinish,
                new UserParameterTween(previousValue, currentValue, valueAnimationTime, (value) =>
                {
                    SetUpgradeValue(value);
                }));
        }
    }
}
