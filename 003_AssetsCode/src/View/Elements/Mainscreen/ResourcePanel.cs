/*
 * Tracks a resource value shown on a panel and, when an Animator sits on the same GameObject,
 * plays "Increase" or "Decrease" as the value changes. Updates with the same value are skipped
 * once the panel is initialized. Subclasses can override OnUpdateValue to show the value.
 */
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    using global::Dallato;
    public class ResourcePanel : MonoBehaviour
    {
        private const string INCREASE_ANIMATION_TRIGGER_ID = "Increase";
        private const string DECREASE_ANIMATION_TRIGGER_ID = "Decrease";

        private Animator animator;
        private int lastValue;
        private bool initialized;

        /// <summary>
        /// The first call always goes through, even for 0; after that, only a changed value does.
        /// </summary>
        public void UpdateValue(int value, bool showAnimation = true)
        {
            if (lastValue != value || !initialized)
            {
                OnUpdateValue(value, showAnimation);
            }
        }

        /// <summary>
        /// The direction is compared to lastValue, which starts at 0. So a first call with 50 plays
        /// Increase, and a first call with 0 plays Decrease. Overrides need to call the base
        /// method, or lastValue and initialized never update.
        /// </summary>
        protected virtual void OnUpdateValue(int value, bool showAnimation)
        {
            if (Animated && showAnimation)
            {
                animator.SetTrigger(lastValue < value ? INCREASE_ANIMATION_TRIGGER_ID : DECREASE_ANIMATION_TRIGGER_ID);
            }

            lastValue = value;
            initialized = true;
        }

        /// <summary>
        /// The animator is optional; without one, values are still tracked but nothing is animated.
        /// </summary>
        private void Awake()
        {
            animator = GetComponent<Animator>();
        }

        private bool Animated { get { return animator != null; } }
    }
}
