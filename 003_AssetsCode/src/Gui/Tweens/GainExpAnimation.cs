/*
 * Plays the experience-gain effect from an ExpAnimationContentModel passed as
 * parameters["options"]. After initDelay, starAnimationPrefab is instantiated StarsCount times at
 * TimeBetweenStars intervals, and the shake animation runs after every star. onFinish is passed
 * through as the completion callback of the whole run.
 */
using System;
using System.Collections;
using Assets.Code.Model.Content;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public class GainExpAnimation : TweenAnimation
    {
        [SerializeField] private float initDelay = 0f;
        [SerializeField] private TweenAnimation starAnimationPrefab;
        [SerializeField] private TweenAnimation shakeAnimation;

        protected override void DoRun(Hashtable parameters, Action onFinish)
        {
            // A value of another type makes this cast throw. A missing key yields null, which then
            // fails when model.StarsCount is read.
            var model = (ExpAnimationContentModel)parameters["options"];

            Wait(initDelay, () =>
            {
                // Before each star plays, the duration of its first tween is overwritten with
                // StartMoveTime, so the prefab must be a PositionAnimation with at least one
                // tween.
                RunOtherAnimationMultipleTimes(
                    new RunAnimationMultipleTimesOptions
                    {
                        Count = model.StarsCount,
                        Order = RunAnimationMultipleTimesOptions.OrderMode.FixedTimeSteps,
                        TimeBetweenAnimations = model.TimeBetweenStars,
                        Creation = RunAnimationMultipleTimesOptions.CreationMode.Instantiate,
                        TargetAnimation = starAnimationPrefab,
                        AfterAnimation = (index, anim) =>
                        {
                            shakeAnimation.Run();
                        },
                        BeforeAnimation = (index, anim) =>
                        {
                            (anim as PositionAnimation).Tweens[0].Time = model.StartMoveTime;
                        }
                    },
                    onFinish);
            });
        }
    }
}
