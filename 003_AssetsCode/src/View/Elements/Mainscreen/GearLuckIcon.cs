/*
 * Fires the animator trigger hashed from "noBadLuck" each time Animate is called; the hash is
 * computed once.
 */
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class GearLuckIcon : MonoBehaviour
    {
        private static readonly int NO_BAD_LUCK_TRIGGER = Animator.StringToHash("noBadLuck");
        [SerializeField]
        private Animator animator;

        public void Animate()
        {
            animator.SetTrigger(NO_BAD_LUCK_TRIGGER);
        }
    }
}
