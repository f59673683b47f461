/*
 * Drives the new-card presentation by setting a state switch and an animator bool together.
 */
using Assets.Code.Gui.StateSwitches;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Code.View.Elements
{
    public class BoosterWindowNewCardAnimation : MonoBehaviour 
    {
        [SerializeField]
        private Animator animator;
		[SerializeField]
        private NewCardAnimationStateSwitch stateSwitch;

        /// <summary>
        /// Hashed once so each SetBool skips the string lookup.
        /// </summary>
        private static readonly int NEW_CARD_PARAMETER_HASH = Animator.StringToHash("new");

        public void Setup(NewCardAnimationStateSwitch.State state)
        {
            stateSwitch.Switch(state);
            // Any state other than BASIC turns the animator's new flag on. Hide turns the flag off
            // without touching the state switch.
            animator.SetBool(NEW_CARD_PARAMETER_HASH, state != NewCardAnimationStateSwitch.State.BASIC);
        }

        public void Hide()
        {
            animator.SetBool(NEW_CARD_PARAMETER_HASH, false);
        }
    }
}
