using System;
using System.Collections;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    /// <summary>
    /// Added to a loaded booster model: Explode plays the model's explode animation and raises
    /// exploded once it has played.
    /// </summary>
    public class BoosterAnimationController : MonoBehaviour
    {
        private static readonly int EXPLODE_TRIGGER_HASH = Animator.StringToHash("Explode");

        public event Action exploded;

        public void Explode()
        {
            var animator = GetComponentInChildren<Animator>();
            if (animator != null)
            {
                animator.SetTrigger(EXPLODE_TRIGGER_HASH);
            }
            // The explosion plays out in the frame, so exploded is raised at its end.
            StartCoroutine(RaiseExploded());
        }

        private IEnumerator RaiseExploded()
        {
            yield return new WaitForEndOfFrame();
            if (exploded != null)
            {
                exploded();
            }
        }
    }
}
