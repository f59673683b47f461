/*
 * Tweens the CurrentValue of a ProgressBar on a picked object toward TargetValue over TweenTime,
 * and hands onFinish straight to the tween manager.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public class ProgressBarAnimation : TweenAnimation
    {
        public ObjectPicker ProgressBarObject;
        public AnimationCurve TweenDynamic = AnimationCurve.Linear(0, 1, 1, 1);
        public bool UseInitValue;
        public float InitValue;
        public float TargetValue;
        public float TweenTime;
        protected override void DoRun(Hashtable parameter, Action onFinish)
        {
            ProgressBarTween tween;
            // With UseInitValue the tween gets InitValue as an explicit start value; otherwise the
            // constructor without a start value is used.
            if(UseInitValue)
            {
                tween = new ProgressBarTween(InitValue, TargetValue, TweenTime, true, TweenDynamic.Evaluate);
            }
            else
            {
                tween = new ProgressBarTween(TargetValue, TweenTime, true, TweenDynamic.Evaluate);
            }
            TweenManager.Main.Add(ProgressBarObject.Pick(this.gameObject), onFinish, tween);
        }
    }
}
