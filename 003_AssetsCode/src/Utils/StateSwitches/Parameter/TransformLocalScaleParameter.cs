/*
 * Scales a Transform by blending localScale from its value at BeginApply to the state's scale.
 */
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    [System.Serializable]
    public class TransformLocalScaleParameter : LerpableParameter<Transform, Vector3> {
        public TransformLocalScaleParameter(Transform target, Vector3 param) : base(target, param) { }

        public override void BeginApply() {
            startParam = target.localScale;
        }

        public override void LerpApply(float ratio) {
            // For example, ratio 0.5 from (1,1,1) to (3,3,3) gives (2,2,2). A ratio past 1 grows
            // the scale beyond the target.
            target.localScale = Vector3.LerpUnclamped(startParam, param, ratio);
        }

        public override void EndApply() {
            target.localScale = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new TransformLocalScaleParameter(target, target.localScale);
        }
    }
}
