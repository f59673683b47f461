using System;
using System.Collections;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    /// <summary>
    /// Animator that runs the TweenAnimation component of the given object
    /// </summary>
    public class ProceduralAnimator : AdvancedAnimator
    {

        protected override void DoRun(GameObject go, string animationName, Hashtable parameters, Action onFinish)
        {
            // Uses the first TweenAnimation on go; that component's once-only and running guards
            // still apply.
            go.GetComponent<TweenAnimation>().Run(parameters, onFinish);
        }
    }
}
