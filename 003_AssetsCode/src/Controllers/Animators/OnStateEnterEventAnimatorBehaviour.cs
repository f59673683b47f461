using System;
using UnityEngine;

namespace Assets.Code.Controllers.Animators
{
    /// <summary>
    /// Tells listeners the short name hash of each animator state that is entered; SetListener
    /// waits for one state by name.
    /// </summary>
    public class OnStateEnterEventAnimatorBehaviour : StateMachineBehaviour
    {
        public event Action<int> onStateEnterEvent;

        public void SetListener(string stateName, Action onEnter)
        {
            int hash = Animator.StringToHash(stateName);
            onStateEnterEvent += h =>
            {
                if (h == hash)
                {
                    onEnter();
                }
            };
        }

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            if (onStateEnterEvent != null)
            {
                onStateEnterEvent(stateInfo.shortNameHash);
            }
        }
    }
}
