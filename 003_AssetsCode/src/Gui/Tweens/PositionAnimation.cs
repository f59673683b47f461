/*
 * Plays a list of position steps, one after another, on a single picked object. DoRun resolves the
 * object once and resets the step index. RunNext then starts each step and hands itself to the
 * tween manager as the finish callback, so the next step begins only when the previous one has
 * ended.
 */
using Assets.Code.Gui.Tweens;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    /// <summary>
    /// tween the position of an GameObject to a target position
    /// </summary>
    public class PositionAnimation : TweenAnimation
    {
        [Serializable]
        public class PositionTweenData
        {
            public PositionPicker TargetPosition;
            public AnimationCurve Dynamic = AnimationCurve.Linear(0, 0, 1, 1);
            public float Time;
            public Vector3 AxisFilter = Vector3.one;
            public TweenPositionMode PositionMode;
        }

        /// <summary>
        /// Resolved once per run into objectToMove, so every step moves that same object.
        /// </summary>
        public ObjectPicker ObjectToMove;
        public List<PositionTweenData> Tweens;
        int index = 0;
        Action onFinish = null;
        GameObject objectToMove = null;

        protected override void DoRun(System.Collections.Hashtable parameters, System.Action onFinish)
        {
            // Starts at -1 because RunNext increments before reading, so the first step is index
            // 0.
            index = -1;
            this.onFinish = onFinish;
            objectToMove = ObjectToMove.Pick(gameObject);
            RunNext();
        }

        void RunNext()
        {

            index++;
            // An empty step list finishes at once.
            if(index >= Tweens.Count)
            {
                if(onFinish != null)
                {
                    onFinish();
                }
                return;
            }

            var tweenData = Tweens[index];
            // The target picker is switched to the step's position mode so the target is read in
            // the same space as the from value below. The target is picked when the step starts,
            // so it follows objects that moved in the meantime.
            tweenData.TargetPosition.SetPostionMode(tweenData.PositionMode);
            var targetPosition = tweenData.TargetPosition.Pick(gameObject);
            var from = TweenValue.GetPositionGetter(tweenData.PositionMode)(objectToMove);

            // AxisFilter blends each axis between the current and the target value, and Mathf.Lerp
            // clamps it to 0..1. Example: from (0,0,0), target (10,4,8) and filter (1,0,0.5) give
            // (10,0,4).
            var to = new Vector3(Mathf.Lerp(from.x, targetPosition.x, tweenData.AxisFilter.x), Mathf.Lerp(from.y, targetPosition.y, tweenData.AxisFilter.y), Mathf.Lerp(from.z, targetPosition.z, tweenData.AxisFilter.z));
            PositionTween tween = new PositionTween(tweenData.PositionMode, to, tweenData.Time, true, tweenData.Dynamic.Evaluate);


            TweenManager.Main.Add(objectToMove, RunNext, tween);
        }
    }
}
