/*
 * Turns a Transform by blending its local Euler angles from their value at BeginApply to the
 * state's angles.
 */
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    /// <summary>
    /// Local rotation as Euler angles, blended angle by angle.
    /// </summary>
    [System.Serializable]
    public class TransformLocalRotationParameter : LerpableParameter<Transform, Vector3> {
        public TransformLocalRotationParameter(Transform target, Vector3 param) : base(target, param) { }

        public override void BeginApply() {
            startParam = target.localEulerAngles;
        }

        public override void LerpApply(float ratio) {
            // Each angle is blended on its own rather than along the shortest arc. For example,
            // going from 350 to 10 degrees, ratio 0.5 gives 180 rather than 0.
            target.localEulerAngles = Vector3.LerpUnclamped(startParam, param, ratio);
        }

        public override void EndApply() {
            target.localEulerAngles = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new TransformLocalRotationParameter(target, target.localEulerAngles);
        }
    }
}
