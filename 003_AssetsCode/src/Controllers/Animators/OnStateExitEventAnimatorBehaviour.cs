using System;
using UnityEngine;

namespace Assets.Code.Controllers.Animators
{
    /// <summary>
    /// Tells listeners the short name hash of each animator state that is left.
    /// </summary>
    public class OnStateExitEventAnimatorBehaviour : StateMachineBehaviour
    {
        public event Action<int> onStateExitEvent;

        /// <summary>
        /// Makes listener the only one told, dropping those added before.
        /// </summary>
        public void SetListener(Action<int> listener)
        {
            onStateExitEvent = listener;
        }

        public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            if (onStateExitEvent != null)
            {
                onStateExitEvent(stateInfo.shortNameHash);
            }
        }
    }
}
