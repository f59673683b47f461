/*
 * Slot for redrawing one rod property value. The draw button raises valueDrawClicked, and the
 * caller then calls AnimateNewValue. That method counts the displayed number up from zero and
 * triggers a better or worse animation. When the animator enters the end state, the kept value is
 * applied to the property element and the caller's callback runs once. OnEnable and OnDisable
 * attach and detach the state-enter listener that drives this.
 */
using System;
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class GearWindowPropertyLotterySlotElement : LockableElement<RodPropertyModel>
    {
        private static readonly int END_STATE = Animator.StringToHash("lottery-end");
        private static readonly float VALUE_ANIMATION_TIME = 0.75f;
        private static readonly string BETTER_VALUE_DRAWN_TRIGGER = "better";
        private static readonly string WORSE_VALUE_DRAWN_TRIGGER = "worse";
        [SerializeField]
        private RodPropertyElement property;
        [SerializeField]
        private PriceButtonInjector valueDrawButton;
        [SerializeField]
        private TextContent newValueText;
        [SerializeField]
        private Animator propertyValueAnimator;
        public OrderedDelegate<GearWindowPropertyLotterySlotElement> valueDrawClicked = new OrderedDelegate<GearWindowPropertyLotterySlotElement>();
        private OnStateEnterEventAnimatorBehaviour onStateEnterEventAnimatorBehaviour;
        /// <summary>
        /// Value to apply when the end state is reached; it is null when nothing is pending, so
        /// later entries into the end state change nothing.
        /// </summary>
        private float? newRawValue;
        private Action onAnimationEnd;
        
        private void Awake()
        {
            valueDrawButton.Component.clicked += delegate
            {
                valueDrawClicked.Invoke(this);
            };
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            onStateEnterEventAnimatorBehaviour = propertyValueAnimator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
            // The listener is added on every enable and removed on disable, so the handler is
            // never subscribed twice.
            onStateEnterEventAnimatorBehaviour.onStateEnterEvent += OnAnimationCompleted;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            if (onStateEnterEventAnimatorBehaviour != null)
            {
                onStateEnterEventAnimatorBehaviour.onStateEnterEvent -= OnAnimationCompleted;
                onStateEnterEventAnimatorBehaviour = null;
            }
        }
        
        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();
            property.Setup(model);
            SetNewValueText(model.RawValue);
            valueDrawButton.Setup(model.RedrawPrice.DefaultPrice);
        }
        
        public void OnAnimationCompleted(int stateNameHash)
        {
            // Other animator states are ignored; only the end state applies the pending value and
            // runs the callback.
            if (stateNameHash == END_STATE)
            {
                if (newRawValue.HasValue)
                {
                    SetNewValueText(newRawValue.Value);
                    property.SetWithRawValue(newRawValue.Value);
                    newRawValue = null;
                }
                if (onAnimationEnd != null)
                {
                    onAnimationEnd();
                    onAnimationEnd = null;
                }
            }
        }

        public void AnimateNewValue(float prevValue, float newValue, Action onAnimationEnd)
        {
            this.onAnimationEnd = onAnimationEnd;
            // The display restarts at zero because the tween runs from 0, not from prevValue, up
            // to newValue over 0.75 seconds.
            SetNewValueText(0);
            TweenManager.Main.Add(gameObject, () => Finalize(prevValue, newValue), new UserParameterTween(0, newValue, VALUE_ANIMATION_TIME, UpdateValue, null));
        }

        private void UpdateValue(float value)
        {
            // Truncates to a multiple of Precision. With Precision 0.1, 3.47 becomes (int)34.7 =
            // 34 and is shown as 3.4; the cast rounds toward zero.
            value = (int) (value / Model.Precision) * Model.Precision;
            SetNewValueText(value);
        }
        
        private void Finalize(float prevRawValue, float newRawValue)
        {
            SetNewValueText(newRawValue);
            // Equal values take the worse branch. There the text briefly shows the drawn value,
            // and at the end state it is replaced by the previous value, which the property
            // element also keeps.
            if (newRawValue > prevRawValue)
            {
                this.newRawValue = newRawValue;
                propertyValueAnimator.SetTrigger(BETTER_VALUE_DRAWN_TRIGGER);
            }
            else
            {
                this.newRawValue = prevRawValue;
                propertyValueAnimator.SetTrigger(WORSE_VALUE_DRAWN_TRIGGER);
            }
        }

        private void SetNewValueText(float newRawValue)
        {
            newValueText.Text = Model.ToValueText(newRawValue);
        }

        public void SetStatus(bool isEnabled)
        {
            valueDrawButton.Component.SetEnabled(isEnabled);
            if (isEnabled)
            {
                Unlock();
            }
            else
            {
                Lock();
            }
        }
    }
}
