/*
 * Plays the anchor-gain effect. The object is hidden for initDelay seconds and then shown, after
 * which hookAnimationPrefab is instantiated and run parameters["count"] times at fixed steps of
 * timeBetweenAnimations. Each copy is activated just before it plays; after each one the shake
 * animation runs and the copy is deactivated. In the final callback, the caller's onFinish is
 * invoked first, and then the ProgressBarAnimation stored under parameters["progressBarAnim"] is
 * started.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public class GainAnchorsTween : TweenAnimation
    {
        [SerializeField] private TweenAnimation hookAnimationPrefab;
        [SerializeField] private TweenAnimation shakeAnimation;
        [SerializeField] private float initDelay = 1.5f;
        [SerializeField] private float timeBetweenAnimations = 0.5f;

        protected override void DoRun(Hashtable parameters, Action onFinish)
        {
            // The object is hidden so that nothing of it shows during the initial delay.
            gameObject.SetActive(false);
            Wait(initDelay, () =>
            {
                gameObject.SetActive(true);
                // parameters must hold a boxed int under "count", or the cast throws.
                RunOtherAnimationMultipleTimes(new RunAnimationMultipleTimesOptions
                {
                    Count = (int)parameters["count"],
                    Order = RunAnimationMultipleTimesOptions.OrderMode.FixedTimeSteps,
                    TimeBetweenAnimations = timeBetweenAnimations,
                    Creation = RunAnimationMultipleTimesOptions.CreationMode.Instantiate,
                    TargetAnimation = hookAnimationPrefab,
                    AfterAnimation = (index, anim) =>
                    {
                        shakeAnimation.Run();
                        anim.gameObject.SetActive(false);
                    },
                    BeforeAnimation = (index, anim) =>
                    {
                        anim.gameObject.SetActive(true);
                    }
                }, () =>
                {
                    // onFinish runs before the progress bar starts, and
                    // parameters["progressBarAnim"] must be a ProgressBarAnimation.
                    onFinish();
                    ((ProgressBarAnimation)parameters["progressBarAnim"]).Run();
                });
            });
        }
    }
}
