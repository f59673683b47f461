/*
 * Moves a Widget through its own GetLocalPosition and SetLocalPosition rather than its Transform.
 * It blends linearly from the position at BeginApply to the state's position.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    /// <summary>
    /// A widget's local position as the widget layout counts it.
    /// </summary>
    [System.Serializable]
    public class TransformDallatoLocalPositionParameter : LerpableParameter<Widget, Vector3> {
        public TransformDallatoLocalPositionParameter(Widget target, Vector3 param) : base(target, param) { }

        public override void BeginApply() {
            // Read at the start of each transition, so the move starts from wherever the widget is
            // then, not from where it was when this parameter was created.
            startParam = target.GetLocalPosition();
        }

        public override void LerpApply(float ratio) {
            target.SetLocalPosition(Vector3.LerpUnclamped(startParam, param, ratio));
        }

        public override void EndApply() {
            target.SetLocalPosition(param);
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new TransformDallatoLocalPositionParameter(target, target.GetLocalPosition());
        }
    }
}
