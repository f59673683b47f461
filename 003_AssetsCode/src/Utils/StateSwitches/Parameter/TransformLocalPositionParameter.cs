/*
 * Moves a Transform's localPosition from where it is at BeginApply to the state's position,
 * blending linearly by ratio.
 */
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    [System.Serializable]
    public class TransformLocalPositionParameter : LerpableParameter<Transform, Vector3> {
        public TransformLocalPositionParameter(Transform target, Vector3 param) : base(target, param) { }

        public override void BeginApply() {
            startParam = target.localPosition;
        }

        public override void LerpApply(float ratio) {
            // For example, ratio 0.5 from (0,0,0) to (2,4,0) gives (1,2,0). The lerp is unclamped,
            // so ratios outside 0..1 overshoot.
            target.localPosition = Vector3.LerpUnclamped(startParam, param, ratio);
        }

        public override void EndApply() {
            target.localPosition = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new TransformLocalPositionParameter(target, target.localPosition);
        }
    }
}
