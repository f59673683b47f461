/*
 * Chains two animations after initDelay. moveAnimation runs with the same parameters, and when it
 * completes, shakeAnimation runs with them and receives the caller's onFinish.
 * parameters["options"] must be an ExpAnimationContentModel or absent, or the cast throws.
 */
using System;
using System.Collections;
using Assets.Code.Model.Content;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public class GainHCAnimation : TweenAnimation
    {
        [SerializeField] private float initDelay = 0f;
        [SerializeField] private TweenAnimation moveAnimation;
        [SerializeField] private TweenAnimation shakeAnimation;

        protected override void DoRun(Hashtable parameters, Action onFinish)
        {
            var model = (ExpAnimationContentModel)parameters["options"];

            Wait(initDelay, () =>
            {
                moveAnimation.Run(parameters, () =>
                {
                    shakeAnimation.Run(parameters, onFinish);
                });
            });
        }
    }
}
