/*
 * Plays a list of scale steps in sequence on one picked object, in the same way as the position
 * animation. The index starts at -1, RunNext advances it and passes itself as each tween's finish
 * callback, and the caller's onFinish fires after the last step.
 */
using Assets.Code.Gui.Tweens;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public class ScaleAnimation : TweenAnimation
    {

        [Serializable]
        public class ScaleTweenData
        {
            public Vector3 TargetScale;
            public AnimationCurve Dynamic = AnimationCurve.Linear(0, 0, 1, 1);
            public float Time;
            public Vector3 AxisFilter = Vector3.one;
            public TweenScaleMode ScaleMode;

        }

        /// <summary>
        /// Despite its name, this picks the object to scale; it is resolved once per run.
        /// </summary>
        public ObjectPicker ObjectToMove;
        public List<ScaleTweenData> Tweens;
        int index = 0;
        Action onFinish = null;
        GameObject objectToScale = null;

        protected override void DoRun(System.Collections.Hashtable parameters, System.Action onFinish)
        {
            index = -1;
            this.onFinish = onFinish;
            objectToScale = ObjectToMove.Pick(gameObject);
            RunNext();
        }

        void RunNext()
        {

            index++;
            if(index >= Tweens.Count)
            {
                if(onFinish != null)
                {
                    onFinish();
                }
                return;
            }

            var tweenData = Tweens[index];
            // Unlike the position steps, the target here is a fixed value and is not picked.
            var targetScale = tweenData.TargetScale;
            var from = TweenValue.GetScaleGetter(tweenData.ScaleMode)(objectToScale);


            // Blends each axis with Mathf.Lerp, clamped to 0..1. Example: from (1,1,1), target
            // (2,2,2) and filter (1,1,0) keep z and give (2,2,1).
            var to = new Vector3(Mathf.Lerp(from.x, targetScale.x, tweenData.AxisFilter.x), Mathf.Lerp(from.y, targetScale.y, tweenData.AxisFilter.y), Mathf.Lerp(from.z, targetScale.z, tweenData.AxisFilter.z));
            ScaleTween tween = new ScaleTween(tweenData.ScaleMode, to, tweenData.Time, true, tweenData.Dynamic.Evaluate);
            TweenManager.Main.Add(objectToScale, RunNext, tween);
        }
    }
}
