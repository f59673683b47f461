/*
 * Shakes every picked object at once, with a strength that falls off with the object's distance
 * from a picked center. Each started tween raises a shared counter and lowers it when it finishes.
 * onFinish is handed to that counter only after all tweens were added.
 */
using Assets.Code.Gui.Tweens;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public class ShakeAnimation : TweenAnimation
    {
        public PositionPicker ShakeCenter;
        public List<ObjectPicker> ObjectsToShake;
        public float MaxShakePower = 0.03f;
        public float ShakeTime = 0.2f;
        public float MaxShakeDistance = 2.0f;
        public AnimationCurve DistanceFallOfDynamic = AnimationCurve.Linear(0, 1, 1, 1);
        public TweenPositionMode PositionMode;
        public bool UseInitPosition = false;
        public Vector3 InitPosition;

        protected override void DoRun(Hashtable parameters, Action onFinish)
        {
            Semaphore endAnimation = new Semaphore(0);
            var targetPosition = ShakeCenter.Pick(gameObject);
            var targetPosition2 = new Vector2(targetPosition.x, targetPosition.y);
            foreach(var o in ObjectsToShake)
            {
                var obj = (o != null ? o.Pick(gameObject) : null);
                // Null pickers, and pickers that find nothing, are skipped and never counted.
                if(obj == null)
                {
                    continue;
                }

                endAnimation.Increament();
                // Measured in the XY plane: the object's world position is converted to Vector2,
                // which drops z.
                var distance = Vector2.Distance(obj.transform.position, targetPosition2);
                // InverseLerp maps distance MaxShakeDistance to 0 and distance 0 to 1, clamped.
                // With MaxShakeDistance 2 and distance 0.5 it gives 0.75, and the curve value at
                // that point times MaxShakePower is the power.
                var shakePower = MaxShakePower * DistanceFallOfDynamic.Evaluate(Mathf.InverseLerp(MaxShakeDistance, 0, distance));
                ShakeTween tween;
                if(UseInitPosition)
                {
                    // The power is applied on x and y only; z stays 0.
                    tween = new ShakeTween(PositionMode, InitPosition, new Vector3(shakePower, shakePower, 0), ShakeTime);
                }
                else
                {
                    tween = new ShakeTween(PositionMode, new Vector3(shakePower, shakePower, 0), ShakeTime);
                }
                TweenManager.Main.Add(obj, endAnimation.Decreament, tween);

            }

            endAnimation.OnRelease(true, onFinish);
        }
    }
}
